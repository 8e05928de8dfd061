/// <summary>
/// Holds the game's content as two parallel static tables indexed by the same location number:
/// descriptions gives the story text shown on a screen and options gives the labels for that
/// screen's buttons. Both hold seven entries, so locations run from 0 to 6, and GameManager reads
/// both tables at the same index whenever it changes screen.
/// </summary>
public class GameData
{
    /// <summary>
    /// Entry order is fixed by the location numbers GameManager jumps to: 0 is the title, 1 and 2
    /// are choice screens, 3 to 5 are endings and 6 is the about text, so inserting or reordering
    /// entries shifts every jump.
    /// </summary>
    public static string[] descriptions = new string[] {
        "THE MONARCH \r\nYou're son of a king in a small kingdom which \r\n is almost ruined, Kingdom's name is Tuca, your goal is to \r\nrestore and  become loved and savior king, This is your first a \r\n day being king, what would be your first step? \r\n  \r\n Click Play to Continue", 

        "You're son of a king in a small kingdom which is almost ruined, Kingdom's name is Tuca, your goal is to restore and become loved and savior king, This is your first day being a king, what would be your first step? \r\nWhich One Would You Like To Choose? \r\nA)Create Harem and Don't Care About Kingdom;\r\nB)Invite bussinesmen slower taxes so bussiness can boom in Tuca;\r\nC)Marry 69 year old Princess so you will be in diplomatic and economical relationship with N1 Biggest nation.\r\n"
        , 
        "Time is ticking, people's opinions are changing\r\nA)Create Contest to choose women/men for your harem;\r\nB)Marry 69 year old princess so you will be in diplomatic and economical relationship with N1 Biggest Nation;\r\nC)Would you like to advance architecture and create help aid which distributes 300$ for poor people?\r\n"
        , 
        "People Rebbeled Against you because of your arrogance and personality that causes millions of people starve during death while you were having fun" 
        ,
        "You married but they didn't sign document, you got tricked, you can't divorce because they will invade you"
        ,
        "You Won! Your kingdom is slowly recovering and people are praising you, they have your portraits in their home and get on knees when you pass next to them, you're their SAVIOR from hunger and violence."
        ,
        "This is 2D Core game created by young developer from somewhere around europe, \r\nThere are different scenarios in the game and your mission is to pick suitable one for you \r\nand based on scenario you will get different kind of endings, have fun and make good choices. o-o " 
    
    
    }; // StoryText
    /// <summary>
    /// Each row's length decides how many buttons are shown, so the three-label rows need at least
    /// three buttons in the scene; the endings have two labels, which leaves the third button
    /// hidden.
    /// </summary>
    public static string[][] options = new string[][]{
        new string[]{"Play", "About", "Exit"}, //options1 - title
        new string[]{ "A", "B", "C"},
        new string[]{"A", "B", "C"},
        new string[]{"Restart", "Quit"},
        new string[] {"Restart", "Quit"},
        new string[] {"Restart", "Quit"},
        new string[] {"Play", "About", "Exit"},
    };
}
