using UnityEngine;
using UnityEngine.EventSystems;

public class InsultButtonClicked : MonoBehaviour
{

  


    //Delegate events to invoke an thing needed
    public delegate void InsultClickAction();
    /// <summary>
    /// Static, so any InsultButtonClicked in the scene triggers the same GameManager handler.
    /// </summary>
    public static event InsultClickAction Insulted; // Event for the enter random insult button



    public void OnPointerDown() //took this position because I want it to work instantly on the buttondown instead of on the buttonup
    {
    
        // Each press asks GameManager for one new line. With nothing subscribed, the press does
        // nothing.
        Insulted?.Invoke();//the questionmark is an short implementation of an If statement, If there are 
                          // things subscribed to the event it invokes them, 
                          // You could also use this and evaluate if the length of the text in the field is longer then 0;
           
    }
}
