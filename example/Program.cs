using System;

/// <summary>
/// Plays the scene in the console: each typed line goes into a shown field until the insult phase
/// starts, then each line presses the insult button.
/// </summary>
public static class Program
{
    public static void Main()
    {
        var scene = new Scene();
        while (scene.SubmitButton.gameObject.activeInHierarchy)
        {
            for (int i = 0; i < scene.Fields.Length; i++)
            {
                if (!scene.Fields[i].gameObject.activeInHierarchy)
                    continue;
                Console.WriteLine(scene.Questions[i].text);
                var typed = Console.ReadLine();
                if (typed == null)
                    return;
                scene.Fields[i].text = typed;
            }
            scene.SubmitButton.OnPointerDown();
        }

        while (Console.ReadLine() != null)
        {
            scene.InsultButton.OnPointerDown();
            Console.WriteLine(scene.InsultText.text);
        }
    }
}
