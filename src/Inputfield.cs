using UnityEngine;
using UnityEngine.UI; // Function needed to reference the UI


public class Inputfield : MonoBehaviour // This Function is connected to the Input fields 
{
    //these two serialized fields are a referency for the gameobjects so we can destroy the inputfield and the ask text
    [SerializeField] private InputField Ifield;
    [SerializeField] private GameObject Gtext;
    /// <summary>
    /// Runs at spawn, so the limit and the subscription only apply to fields that are active at
    /// scene start.
    /// </summary>
    private void Start() // Function that gets called on the spawn of the gameobject
    {
        // Limits typed input to 15 characters, which also bounds the strings GameManager copies
        // into every line.
        GetComponent<InputField>().characterLimit = 15;
        ButtonClicked.onClick += UserInput;
    }

    private void OnDestroy() // Function that gets called when the gameobject is destroyed, so the static event doesn't keep calling it
    {
        ButtonClicked.onClick -= UserInput;
    }


    
    public void UserInput() //Function that reads out the input fields
    {    
        // An empty field stays visible, which keeps ButtonClicked from starting the insult phase
        // until it is filled.
        if (Ifield.text.Length > 0)//evaluates if you have filled something in
        {
            gameObject.SetActive(false);
            Gtext.SetActive(false);
        }
    }
}
