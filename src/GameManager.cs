/*
 * Collects the player's four answers, reveals the insult controls, and shows a different random
 * insult each time the insult button is pressed. Each press of ButtonClicked raises onClick, and
 * GetData copies the current text of the four InputFields into Fname, age, pet and word. Those
 * strings are later spliced into the insult texts. When NextPhase fires, Nextphase shows
 * InsultButton and InsultText. Each Insulted event then runs RandomNumber, which draws a number
 * not yet in AlreadyDone, and Switchery records that number and writes the matching InsultN text
 * into Itext. Once all 50 numbers are in AlreadyDone, Done clears the list so the cycle starts
 * again.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System;

public class GameManager : MonoBehaviour
{
   
    #region Serialising and making Gameobjects for default reference in the editor
    /// <summary>
    /// Assigned in the editor. GetData reads the InputField component on NAME, AGE, PET and WORD,
    /// so each of those objects must carry one. InsultButton and InsultText are only switched on
    /// and off.
    /// </summary>
    [SerializeField] private GameObject NAME, AGE, PET, WORD, InsultButton,InsultText; //The Input fields on the screen
    #endregion

    #region strings to work with
    /// <summary>
    /// These four strings hold whatever GetData last read. They are inserted unchanged into the
    /// insult texts, so an empty answer leaves a gap in the sentence.
    /// </summary>
    public string Fname;           //F from first name, couldn't name it Name since that is an existing thing
    /// <summary>
    /// Kept as text rather than a number, so it is inserted exactly as typed, even where an insult
    /// uses it as a count.
    /// </summary>
    public string age;             //The age of the player
    public string pet;             //pet is what the question says, I just made it so that it works with multiple different pets
    public string word;            //the most used word?


    /// <summary>
    /// Last number drawn by RandomNumber, always 1 to 50 when Switchery reads it.
    /// </summary>
    public int Range;                //A random number that I can use to get an Insult
    /// <summary>
    /// Every InsultN method and Done overwrite this Text's whole contents rather than appending to
    /// it.
    /// </summary>
    public Text Itext;             //this is the text that will get disabled and enabled at certain points
    #endregion

    #region List integer since i needed protection again
    /// <summary>
    /// Numbers already shown in the current cycle. A number is added only in Switchery, and
    /// Switchery runs only when the number is not already listed. So no number appears twice, and a
    /// Count of 50 means all of 1 to 50 have been used.
    /// </summary>
    public List<int> AlreadyDone = new List<int>();// This makes a list so that i can add numbers to it
    #endregion


    /// <summary>
    /// The controls start hidden and the event handlers are attached here, so nothing responds
    /// before this object has started.
    /// </summary>
    private void Start() //function that gets called when the gameobject is spawned
    {
        InsultButton.SetActive(false); //makes the insult button unusable
        InsultText.SetActive(false);// make the text invisable
        ButtonClicked.onClick += GetData; //Subscribes to a button event to get the data out of the input fields 
        ButtonClicked.NextPhase += Nextphase; //Subscribes to an event that will start the next phase of the game
        // Each Insulted event produces one insult, or the end message once the pool is used up.
        InsultButtonClicked.Insulted += RandomNumber; //Subscribes to an event that will enter random insult
    }

    /// <summary>
    /// The events are static, so without these removals they would keep a reference to this
    /// destroyed instance and still call its methods.
    /// </summary>
    private void OnDestroy() //function that gets called when the gameobject is destroyed, the static events would keep calling it otherwise
    {
        ButtonClicked.onClick -= GetData;
        ButtonClicked.NextPhase -= Nextphase;
        InsultButtonClicked.Insulted -= RandomNumber;
    }



    /// <summary>
    /// Runs on every press of ButtonClicked, including presses where some fields are still empty.
    /// The latest press therefore decides the stored values.
    /// </summary>
    private void GetData()//a foo funcion to get the data out of the input fields
    {
        Fname = NAME.GetComponent<InputField>().text;//It will reference the object and get the text out of it 
        age = AGE.GetComponent<InputField>().text;
        pet = PET.GetComponent<InputField>().text;
        word = WORD.GetComponent<InputField>().text;
    }




    #region The InsultButton mechanics 


    /// <summary>
    /// Reached through ButtonClicked only once all four input objects are inactive, which moves the
    /// game from asking questions to insulting.
    /// </summary>
    private void Nextphase() //this will activate a button and set the text in the background to true
    {
        InsultButton.SetActive(true);
        InsultText.SetActive(true);
    }



    #region protected Randomnumber

    /// <summary>
    /// Draws numbers until it finds one that is not in AlreadyDone, retrying by calling itself.
    /// Example: with 49 numbers used, each draw has a 1 in 50 chance of hitting the free one, so
    /// about 50 draws are needed on average.
    /// </summary>
    private void RandomNumber() // I made a Protected Randomnumber here so it doesn't give the same number twice
    {
        // The integer overload of Random.Range excludes its upper bound, so this yields 1 to 50
        // inclusive, matching the 50 cases in Switchery.
        Range = UnityEngine.Random.Range(1, 51);
        // Checked before Contains so that a full list ends the cycle instead of retrying forever.
        // The number drawn on this press is discarded, and no insult is shown.
        if (AlreadyDone.Count == 50) //because there are huge possibilities I won't make a special 
                                     //when the AlreadyDone list is full
        {
            Done();
        }

        else if (AlreadyDone.Contains(Range))
        {
            // The number was already used, so a new one is drawn. Range is overwritten before
            // Switchery ever sees the repeat.
            RandomNumber();
        }

        else
        {
            // Range is now an unused number in 1 to 50.
            Switchery();
        }
    }
    #endregion
    #region Switchery
    /// <summary>
    /// Maps Range to its insult. Each case records the number in AlreadyDone before writing the
    /// text, so the list stays in step with what has been shown. A value outside 1 to 50 would
    /// match no case and change nothing, but RandomNumber never passes one.
    /// </summary>
    private void Switchery()
    {
        switch (Range)
        {
            // Every case follows this pattern. To add an insult, add a case, an InsultN method,
            // and raise the 51 in RandomNumber and the 50 in its Count check together.
            case 1:
                AlreadyDone.Add(1);
                Insult1();
                break;

            case 2:
                AlreadyDone.Add(2);
                Insult2();
                break;
            case 3:
                AlreadyDone.Add(3);
                Insult3();
                break;
            case 4:
                AlreadyDone.Add(4);
                Insult4();
                break;
            case 5:
                AlreadyDone.Add(5);
                Insult5();
                break;
            case 6:
                AlreadyDone.Add(6);
                Insult6();
                break;
            case 7:
                AlreadyDone.Add(7);
                Insult7();
                break;
            case 8:
                AlreadyDone.Add(8);
                Insult8();
                break;
            case 9:
                AlreadyDone.Add(9);
                Insult9();
                break;
            case 10:
                AlreadyDone.Add(10);
                Insult10();
                break;
            case 11:
                AlreadyDone.Add(11);
                Insult11();
                break;
            case 12:
                AlreadyDone.Add(12);
                Insult12();
                break;
            case 13:
                AlreadyDone.Add(13);
                Insult13();
                break;
            case 14:
                AlreadyDone.Add(14);
                Insult14();
                break;
            case 15:
                AlreadyDone.Add(15);
                Insult15();
                break;
            case 16:
                AlreadyDone.Add(16);
                Insult16();
                break;
            case 17:
                AlreadyDone.Add(17);
                Insult17();
                break;
            case 18:
                AlreadyDone.Add(18);
                Insult18();
                break;
            case 19:
                AlreadyDone.Add(19);
                Insult19();
                break;
            case 20:
                AlreadyDone.Add(20);
                Insult20();
                break;
            case 21:
                AlreadyDone.Add(21);
                Insult21();
                break;
            case 22:
                AlreadyDone.Add(22);
                Insult22();
                break;
            case 23:
                AlreadyDone.Add(23);
                Insult23();
                break;
            case 24:
                AlreadyDone.Add(24);
                Insult24();
                break;
            case 25:
                AlreadyDone.Add(25);
                Insult25();
                break;
            case 26:
                AlreadyDone.Add(26);
                Insult26();
                break;
            case 27:
                AlreadyDone.Add(27);
                Insult27();
                break;
            case 28:
                AlreadyDone.Add(28);
                Insult28();
                break;
            case 29:
                AlreadyDone.Add(29);
                Insult29();
                break;
            case 30:
                AlreadyDone.Add(30);
                Insult30();
                break;
            case 31:
                AlreadyDone.Add(31);
                Insult31();
                break;
            case 32:
                AlreadyDone.Add(32);
                Insult32();
                break;
            case 33:
                AlreadyDone.Add(33);
                Insult33();
                break;
            case 34:
                AlreadyDone.Add(34);
                Insult34();
                break;
            case 35:
                AlreadyDone.Add(35);
                Insult35();
                break;
            case 36:
                AlreadyDone.Add(36);
                Insult36();
                break;
            case 37:
                AlreadyDone.Add(37);
                Insult37();
                break;
            case 38:
                AlreadyDone.Add(38);
                Insult38();
                break;
            case 39:
                AlreadyDone.Add(39);
                Insult39();
                break;
            case 40:
                AlreadyDone.Add(40);
                Insult40();
                break;
            case 41:
                AlreadyDone.Add(41);
                Insult41();
                break;
            case 42:
                AlreadyDone.Add(42);
                Insult42();
                break;
            case 43:
                AlreadyDone.Add(43);
                Insult43();
                break;
            case 44:
                AlreadyDone.Add(44);
                Insult44();
                break;
            case 45:
                AlreadyDone.Add(45);
                Insult45();
                break;
            case 46:
                AlreadyDone.Add(46);
                Insult46();
                break;
            case 47:
                AlreadyDone.Add(47);
                Insult47();
                break;
            case 48:
                AlreadyDone.Add(48);
                Insult48();
                break;
            case 49:
                AlreadyDone.Add(49);
                Insult49();
                break;
            case 50:
                AlreadyDone.Add(50);
                Insult50();
                break;
        }
    }


    #endregion

    #region 50 different insults to be put in strings and a Done function when the player has reached all insults
    /// <summary>
    /// Each InsultN replaces Itext with one fixed sentence. Some of them splice in the stored
    /// answers, which are read at display time, not at the moment GetData ran.
    /// </summary>
    private void Insult1()
    {
        // "\n" breaks the message onto a second line in the UI Text.
        Itext.text = ("Hello, " +Fname + "\n I just want to say you Suck! And your " + pet + " as well!");
    }
    private void Insult2()
    {
        // Uses all four stored answers, so it shows gaps wherever any answer was left empty.
        Itext.text = ("So, let me put it like this to you " +Fname + "\nyour favourite word is "+word + " and you are a "+age+ " year old " +pet);
    }

    private void Insult3()
    {
        Itext.text = ("Just remember this "+Fname+ ", \nYou are the world's biggest Brat, and a disgrace to "+pet+"s");
    }

    private void Insult4()
    {
        Itext.text = ("Your "+pet+" Called...\nIt wants his "+word+" back");
    }

    private void Insult5()
    {
        // age is inserted here as a count of IQ points. An age of "30" reads as "30 more IQ
        // points".
        Itext.text = ("*Knock, Kncock*\nWhose there?\nIts me! Your " +pet+"'s "+word+", I just want to say that I have "+age+" more IQ points then you...");
    }

    private void Insult6()
    {
        Itext.text = "I bet your brain feels as good as new, seeing that you never use it";
    }

    private void Insult7()
    {
        Itext.text = "I’m jealous of all the people that haven't met you!";
    }

    private void Insult8()
    {
        Itext.text = "You bring everyone a lot of joy "+Fname+", when you leave the room";
    }

    private void Insult9()
    {
        Itext.text = "Yo're so ugly, that when your Mom dropped you off at school she got a fine for littering";
    }

    private void Insult10()
    {
        // word stands in for something the player supposedly says a lot.
        Itext.text = "If laughter is the best medicine, your " +word+" must be curing the world!";
    }

    private void Insult11()
    {
        // With age "40" this reads "You have 40 brains cells".
        Itext.text = "You have " + age+" brains cells, half is lost and the other half is out looking for them";
    }

    private void Insult12()
    {
        Itext.text = "You're so ugly, when you popped out the doctor said Aww what a treasure and your mom said Yeah, lets bury it";
    }

    private void Insult13()
    {
        Itext.text = "I have neither the time nor the "+word+"s to explain this to you";
    }

    private void Insult14()
    {
        // age is followed directly by "th". For example, "12" gives "the 12th one down".
        Itext.text = "Hey, you have something on your chin... no, the "+age+"th one down";
    }

    private void Insult15()
    {
        // pet and word fill two separate slots, so either may be blank if its field was empty.
        Itext.text = "The last time I saw a "+pet+" like yours I fed it a "+word;
    }

    private void Insult16()
    {
        Itext.text = "If you really want to know about mistakes, you should ask your "+pet;
    }

    private void Insult17()
    {
        Itext.text = "You're so ugly, if you stuck your head out the window, they'd arrest you for mooning!";
    }

    private void Insult18()
    {
        Itext.text = "Your face makes "+pet+"s cry";
    }

    private void Insult19()
    {
        Itext.text = "If I were to slap you, it would be considered "+pet+" abuse";
    }

    private void Insult20()
    {
        // Fname ends the sentence, so an empty name leaves the text ending on "named you".
        Itext.text = "Your Parents originally named you SloppyMcfloppy, but they figured out you'll sell faster if they just named you "+Fname;
    }

    private void Insult21()
    {
        Itext.text = "You're a waste of Oxygen "+Fname;
    }

    private void Insult22()
    {
        Itext.text = "Shut up! you'll never be the man your mother is";
    }

    private void Insult23()
    {
        Itext.text = "Your "+pet+" is so fat not even Dora could explore her";
    }

    private void Insult24()
    {
        Itext.text = "Your family tree is a cactus because everyone on it is a prick";
    }

    private void Insult25()
    {
        Itext.text = "I would love to see things from your point of view "+Fname+", but I can't stick my head that far up my ass";
    }

    private void Insult26()
    {
        Itext.text = "If I wanted to kill myself I'd climb your ego and jump to your IQ";
    }

    private void Insult27()
    {
        // Signed as coming from the player's pet, using the pet answer.
        Itext.text = "IIf you're gonna be a smartass, first you have to be smart. Otherwise you're just an ass\nSincerly, \nYour "+pet;
    }

    private void Insult28()
    {
        Itext.text = "If we all evolutioned from Apes, then you evolutioned from "+pet+"s";
    }

    private void Insult29()
    {
        Itext.text = "I heard you took an IQ test and they said your results were negative";
    }

    private void Insult30()
    {
        Itext.text = "You're as bright as a black hole, and twice as dense";
    }

    private void Insult31()
    {
        Itext.text = "It looks like your face caught fire and someone tried to put it out with a hammer";
    }

    private void Insult32()
    {
        Itext.text = "Scientists say the universe is made up of neutrons, protons and electrons. They forgot to mention morons";
    }

    private void Insult33()
    {
        // The only stored value here is the name, placed at the very end.
        Itext.text = "Stupidity’s not a crime, so you’re free to go "+Fname;
    }

    private void Insult34()
    {
        // age appears as a number of years, taken exactly as typed.
        Itext.text = "How can you be "+age+" years old and not know the Alphabet!?";
    }

    private void Insult35()
    {
        // pet is used as the name of a community, so "Dog" gives "The Dog community".
        Itext.text = "The "+pet+" community called called. They’re wondering how you got out of your cage?";
    }

    private void Insult36()
    {
        Itext.text = "I was hoping for a battle of wits but you appear to be unarmed";
    }

    private void Insult37()
    {
        Itext.text = "I thought of you today. It reminded me to take the garbage out";
    }

    private void Insult38()
    {
        Itext.text = "Hey, your village called – they want their idiot back";
    }

    private void Insult39()
    {
        // The name sits mid-sentence between two fixed parts.
        Itext.text = "You have the right to remain silent "+Fname+" because whatever you say will probably be stupid anyway";
    }

    private void Insult40()
    {
        Itext.text = "Were you born this stupid or did you take lessons?";
    }

    private void Insult41()
    {
        Itext.text = "You're so ugly Hello Kitty said goodbye to you";
    }

    private void Insult42()
    {
        Itext.text = "I hear when you were a child your mother wanted to hire somebody to take care of you, but the mafia wanted too much";
    }

    private void Insult43()
    {
        Itext.text = "You're so stupid you got fired from the M&M factory for throwing out all the Ws";
    }

    private void Insult44()
    {
        Itext.text = "You must be the arithmetic man,\nyou add trouble, subtract pleasure, divide attention, and multiply ignorance";
    }

    private void Insult45()
    {
        Itext.text = "Do you still love nature....despite what it did to you?";
    }

    private void Insult46()
    {
        // The name opens the message and is followed by an exclamation mark.
        Itext.text = Fname+"! Why don't you check up on eBay and see if they have a life for sale";
    }

    private void Insult47()
    {
        Itext.text = "Your asinine simian countenance alludes that your fetid stench has annulled the anthropoid ape species diversity";
    }

    private void Insult48()
    {
        Itext.text = "Your head is so big you have to step into your shirts";
    }

    private void Insult49()
    {
        Itext.text = "You so ugly you made Frankenstein look dreamy";
    }

    private void Insult50()
    {
        Itext.text = "Your teeth are so yellow traffic slows down when you smile";
    }

    //If the Player has gone through all the insults the game will reset the numbers of the AlreadyDone list and will say this

    private void Done()
    {
        // Shown on the press after the 50th insult, in place of a new insult.
        Itext.text = "You reached the End of Insults " +Fname+ ", But soon I will have some more for you!";
        // Emptying the list returns all 50 numbers to the pool, so the next press can again show
        // any insult, including ones from the previous cycle.
        AlreadyDone.Clear();
    }

    #endregion

    #endregion
}
