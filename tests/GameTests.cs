/*
 * Drives scenes as a player would and checks what they show: Answered builds a scene, types the
 * four answers and presses submit, and Press clicks the insult button a given number of times,
 * keeping the insult text after each click. Each test builds its own scene through these helpers
 * and asserts on which objects are active, on the shown lines or on the manager's state.
 */
using System.Collections.Generic;
using Xunit;

// One class, so the tests don't run in parallel: the scripts' events are static, and every scene
// built here keeps its handlers until it is unloaded. Each test asserts only on the scene it built.
public class GameTests
{
    /// <summary>
    /// The name part holds the first 15 characters of "Bartholomew-Fitzgerald", the name given in
    /// the cycle test.
    /// </summary>
    private const string EndLine = "You reached the End of Insults Bartholomew-Fit, But soon I will have some more for you!";

    /// <summary>
    /// Defaults let a test name only the answer it varies, as Answered(age: "") does.
    /// </summary>
    private static Scene Answered(string name = "Zed", string age = "77", string pet = "otter", string word = "banana")
    {
        var scene = new Scene();
        string[] answers = { name, age, pet, word };
        for (int i = 0; i < 4; i++)
            scene.Fields[i].text = answers[i];
        scene.SubmitButton.OnPointerDown();
        return scene;
    }

    private static List<string> Press(Scene scene, int times)
    {
        var shown = new List<string>();
        for (int i = 0; i < times; i++)
        {
            scene.InsultButton.OnPointerDown();
            // Read after each click, so entry k holds what press k+1 showed.
            shown.Add(scene.InsultText.text);
        }
        return shown;
    }

    [Fact]
    public void AnsweringAllFourStartsTheInsultPhase()
    {
        var scene = Answered();

        for (int i = 0; i < 4; i++)
        {
            Assert.False(scene.Fields[i].gameObject.activeInHierarchy);
            Assert.False(scene.Questions[i].gameObject.activeInHierarchy);
        }
        Assert.False(scene.SubmitButton.gameObject.activeInHierarchy);
        Assert.True(scene.InsultButton.gameObject.activeInHierarchy);
        Assert.True(scene.InsultText.gameObject.activeInHierarchy);
    }

    [Fact]
    public void EmptyAnswerKeepsItsFieldAndHoldsTheInsultPhaseBack()
    {
        var scene = Answered(age: "");

        Assert.True(scene.Fields[1].gameObject.activeInHierarchy);
        Assert.True(scene.Questions[1].gameObject.activeInHierarchy);
        Assert.False(scene.Fields[0].gameObject.activeInHierarchy);
        Assert.True(scene.SubmitButton.gameObject.activeInHierarchy);
        Assert.False(scene.InsultButton.gameObject.activeInHierarchy);

        scene.Fields[1].text = "77";
        scene.SubmitButton.OnPointerDown();
        Assert.True(scene.InsultButton.gameObject.activeInHierarchy);
    }

    [Fact]
    public void FiftyPressesShowEveryLineOnceWithTheAnswersInPlace()
    {
        var shown = Press(Answered(), 50);

        // Fifty distinct entries from fifty presses means no line came twice.
        Assert.Equal(50, new HashSet<string>(shown).Count);
        Assert.Contains("So, let me put it like this to you Zed\nyour favourite word is banana and you are a 77 year old otter", shown);
    }

    [Fact]
    public void PressAfterFiftyEndsTheCycleWithTheCutNameAndTheNextStartsAnew()
    {
        var scene = Answered(name: "Bartholomew-Fitzgerald");
        var shown = Press(scene, 52);

        // Indexes 0 to 49 are the first fifty presses, index 50 the fifty-first and index 51 the
        // first press of the next cycle.
        Assert.DoesNotContain(EndLine, shown.GetRange(0, 50));
        Assert.Equal(EndLine, shown[50]);
        Assert.NotEqual(EndLine, shown[51]);
        Assert.Single(scene.Manager.AlreadyDone);
    }

    [Fact]
    public void UnloadedSceneNoLongerHearsTheButtons()
    {
        var old = new Scene();
        old.Fields[0].text = "Zed";
        // Unloaded before the new scene's buttons are pressed, so nothing of the old scene should
        // change.
        old.Unload();
        Press(Answered(), 1);

        Assert.True(old.Fields[0].gameObject.activeInHierarchy);
        Assert.Null(old.Manager.Fname);
        Assert.False(old.InsultButton.gameObject.activeInHierarchy);
        Assert.Equal("", old.InsultText.text);
    }
}
