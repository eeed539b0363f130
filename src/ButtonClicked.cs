using UnityEngine;
using UnityEngine.EventSystems;

public class ButtonClicked : MonoBehaviour
{
    //Delegate events to invoke an thing needed
    public delegate void ClickAction();
    public static event ClickAction onClick; // Event for getting the data from here to the Gamemanager

    public static event ClickAction NextPhase;//Event so that we can start the insult phase in the Gamemanager
    //Gameobjects so we can disable the button if there's nothing filled in
    [SerializeField] private GameObject Named, Age, Pet, Word;


    public void OnPointerDown() //took this position because I want it to work instantly on the buttondown instead of on the buttonup
    {
        // Subscribers run first so each Inputfield hides itself when it holds text, and the check
        // below already sees the result of this same press.
        onClick?.Invoke();//the questionmark is an short implementation of an If statement, If there are 
                          // things subscribed to the event it invokes them, 
                          // You could also use this and evaluate if the length of the text in the field is longer then 0;















        if (!Named.activeInHierarchy && !Age.activeInHierarchy && !Pet.activeInHierarchy && !Word.activeInHierarchy)
        {
            // Reached only once all four fields are hidden, meaning each was filled. Hiding this
            // button afterwards means the insult phase is started a single time.
            NextPhase.Invoke();
            gameObject.SetActive(false);
        }

    }
}
