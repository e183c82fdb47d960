/*
 * Plays the Game scene through Play's host commands and checks the masked word, the lives, the
 * hangman animation flags and the move to the next word. Play.Words writes the given words to a
 * temporary istorie.txt and sets nr to 1, so the game draws from that list. Shown reads the Text
 * on Program's object, which holds the mask. Solve clicks the button of each distinct letter in
 * the current word and checks that the word is then shown whole.
 */
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GameTests
{
    static string Shown(Program program)
    {
        return program.GetComponent<Text>().text;
    }

    [Theory]
    [InlineData(1, "istorie.txt", "Histoire")]
    [InlineData(2, "sport.txt", "Sports")]
    [InlineData(3, "arta.txt", "Arts")]
    [InlineData(4, "stiinte.txt", "Science")]
    public void EachCategoryShowsAWordOfItsListAndItsTitle(int nr, string file, string title)
    {
        // nr picks the list. The test data pairs 1 to 4 with the word file and the title shown in
        // domeniul.
        PlayerPrefs.SetInt("nr", nr);
        Play.From("Game");
        Program program = Object.FindObjectOfType<Program>();
        Assert.Contains(program.cuvant, File.ReadAllLines(Path.Combine(Play.shipped, file)));
        // The mask has one character per letter of the word.
        Assert.Equal(program.cuvant.Length, Shown(program).Length);
        Assert.Equal(title, program.domeniul.text);
        Assert.Equal("7", program.health.text);
    }

    [Theory]
    [InlineData("tester", "t__t_r")]
    [InlineData("ski alpin", "s__ ____n")]
    public void TheMaskKeepsFirstAndLastLettersTheirTwinsAndSpaces(string word, string mask)
    {
        // For "tester", the first t and the last r are shown, the inner t is shown as a twin of
        // the first, and the rest are hidden: "t__t_r". For "ski alpin", only s, n and the space
        // show, since neither s nor n appears again.
        Assert.Equal(mask, Shown(Play.Words(word)));
    }

    [Fact]
    public void AKeyInTheWordShowsEveryPlaceOfItAndAMissCostsALife()
    {
        Program program = Play.Words("tester");
        // E matches both e's of "tester", at places 1 and 4, giving "te_ter" with no life lost; Z
        // then matches nothing and lives drop from 7 to 6.
        Play.Run("key E");
        Assert.Equal("te_ter", Shown(program));
        Assert.Equal("7", program.health.text);
        Play.Run("key Z");
        Assert.Equal("6", program.health.text);

        program = Play.Words("élève");
        // The test expects LeftShift+Alpha3 to give è and LeftAlt+Alpha2 to give œ. Each reveals
        // only that exact letter, not its plain base letter.
        Play.Run("key LeftShift+Alpha3");
        Assert.Equal("é_è_e", Shown(program));
        program = Play.Words("cœur");
        Play.Run("key LeftAlt+Alpha2");
        Assert.Equal("cœ_r", Shown(program));
        Assert.Equal("7", program.health.text);
    }

    [Fact]
    public void TheButtonsFollowTheSameRule()
    {
        Program program = Play.Words("élève");
        // The mask of "élève" starts as "é___e". The è click reveals only è and the V click
        // reveals v, giving "é_ève".
        Play.Run("click Program.è_OnClick", "click Program.V_OnClick");
        Assert.Equal("é_ève", Shown(program));
        Assert.Equal("7", program.health.text);
        Play.Run("click Program.Z_OnClick");
        Assert.Equal("6", program.health.text);
    }

    [Fact]
    public void EachMissDrawsThePartAndNoLivesLeftShowsTheWord()
    {
        Program program = Play.Words("tester");
        // With 7 lives, each of the first six misses sets the next body part's animator flag while
        // the game-over screen stays hidden. The seventh miss sets "die", shows the screen and
        // writes the whole word into rezultat.
        foreach (string part in new[] { "manad", "manas", "piciord", "piciors", "corp", "cap" })
        {
            Play.Run("click Program.Z_OnClick");
            Assert.True(program.anim.GetBool(part));
            Assert.False(Play.Named("gameOverScreen").activeSelf);
        }
        Play.Run("click Program.Z_OnClick");
        Assert.True(program.anim.GetBool("die"));
        Assert.True(Play.Named("gameOverScreen").activeSelf);
        Assert.Equal("tester", program.rezultat.text);
    }

    [Fact]
    public void ASolvedWordIsFollowedByAnUnplayedOneAndTheLastByTheWin()
    {
        Program program = Play.Words("tester", "pomme");
        string first = program.cuvant;
        Solve(program);
        // The test expects the next word to appear only after more than 0.5 s of waiting, and by
        // 1.1 s.
        Play.Run("wait 0.5");
        Assert.Equal(first, program.cuvant);
        Play.Run("wait 0.6");
        Assert.NotEqual(first, program.cuvant);
        Assert.Equal("7", program.health.text);
        Assert.False(Play.Named("Win").activeSelf);
        Solve(program);
        Play.Run("wait 1.1");
        Assert.True(Play.Named("Win").activeSelf);
    }

    [Fact]
    public void AListOfMoreThanFiftyWordsIsPlayedToTheWin()
    {
        // Builds 51 distinct words, "motaa" to "motby": for i = 50, 'a' + 50 / 26 is 'b' and 'a' +
        // 50 % 26 is 'y'.
        Program program = Play.Words(Enumerable.Range(0, 51)
            .Select(i => "mot" + (char)('a' + i / 26) + (char)('a' + i % 26)).ToArray());
        for (int i = 0; i < 51; i++)
        {
            Solve(program);
            Play.Run("wait 1.1");
        }
        Assert.Equal(51, program.contor);
        Assert.True(Play.Named("Win").activeSelf);
    }

    [Fact]
    public async Task AWordListedTwiceIsPlayedOnce()
    {
        Program program = Play.Words("tester", "tester");
        Solve(program);
        // Runs the wait on a task with a 10 s limit, so a hang while picking the next word fails
        // the test instead of blocking the run. The word listed twice must count once, so solving
        // it leads straight to the win.
        Task play = Task.Run(() => Play.Run("wait 1.1"));
        Assert.Same(play, await Task.WhenAny(play, Task.Delay(10000)));
        Assert.True(Play.Named("Win").activeSelf);
    }

    static void Solve(Program program)
    {
        // Distinct clicks each letter once. ToUpper gives the button name, so 't' becomes "click
        // Program.T_OnClick".
        foreach (char letter in program.cuvant.Distinct())
        {
            Play.Run("click Program." + char.ToUpper(letter) + "_OnClick");
        }
        Assert.Equal(program.cuvant, Shown(program));
    }
}
