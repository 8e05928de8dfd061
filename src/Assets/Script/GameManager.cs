/*
 * Drives a branching text story: goToLocation shows the story text and button labels GameData
 * holds for one location, and OptionSelected, given the pressed button's index, chooses the next
 * location from the current one. The location field is the only state, so the transitions here
 * must match the entry order in GameData.
 */
using TMPro; // in here we display  story and what user choose
using UnityEngine;
using UnityEngine.UI;

public class GameManager : MonoBehaviour
{
    public TMP_Text Display;
    public Button[] buttons;
    private int location; // the story line

    private void Start()
    {
       goToLocation(0); // storyline 0 is loaded
    }

    /// <summary>
    /// Expects newLocation between 0 and 6 and a buttons array at least as long as that row of
    /// options, otherwise the array lookups throw.
    /// </summary>
    private void goToLocation(int newLocation) // takes numbers for stories 
    {
        location = newLocation;
        Display.text = GameData.descriptions[location];

        int  countButtons = GameData.options[location].Length;

        Debug.Log("Location: " + location);// for Debugging

        for(int i = 0; i < countButtons; i++)
        {
            buttons[i].GetComponentInChildren<TMP_Text>().text = GameData.options[location][i];
        }

        // Surplus buttons are hidden, so on an ending with two labels the third button disappears.
        for(int i = 0; i < buttons.Length; i++)
        {
            if(i < countButtons)
            {
                buttons[i].gameObject.SetActive(true);
            }
            else
            {
                buttons[i].gameObject.SetActive(false);
            }
        }
    }

    public void OptionSelected(int optionSelected)
    {
        if(optionSelected == 0) //option1 is selected
        {
            if(location == 0 || location == 6)// title
            {
                goToLocation(1);
            }
            else if(location == 1)
            {
                goToLocation(2);
            }
            else if(location == 2)
            {
                goToLocation(3);
            }
            else if(location > 2)
            {
                goToLocation(0); // to restart and Quit
            }//Restart the game
        }
        if( optionSelected == 1)// Option2 is selected
        {
            if ( location == 0 || location == 6) // home screen
            {
                goToLocation(6);// about section
            }

            else if (location == 1)
            {
                // At the first choice all three buttons lead to location 2, so that choice does
                // not change the outcome.
                goToLocation(2);
            }
            else if(location == 2)
            {
                goToLocation(4);
            }
            else if(location > 2)
            { 
                // Application.Quit has no effect when running inside the Unity editor.
                Application.Quit(); //Exit the game
            }
        }
    
        if (optionSelected == 2)
        {
            if (location == 0 || location == 6) 
            {
                Application.Quit();
            }
            else if (location == 1)
            {
                goToLocation(2);
            }

            else if (location == 2)
            {
                goToLocation(5);
            }
        }

    }

    public void EndGame(int index)//Figures out how game will end
    {
        // Only logs index; it changes neither location nor the display.
        Debug.Log(string.Format("Game Over: {0}", index));
    }
    
}
