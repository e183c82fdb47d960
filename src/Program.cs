/*
 * A word-guessing game: Update loads a random word from a category text file, shows it masked on a
 * Text, and then moves on when the word is solved, when lives run out, or when the list is used
 * up. Guesses come from three sources: letter keys, LeftShift or LeftAlt plus a digit for accented
 * letters, and the public *_OnClick methods. Every path does the same three things: it reveals
 * matching positions in c, rewrites the Text, and takes one from viata on a miss. viata drives
 * Animator bools stage by stage, opens the game-over screen at zero, and is reset to 7 for each
 * new word. cuvfolosite and contor persist across words, so no word is drawn twice and the win
 * screen appears once the file's words are all played.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using System.Linq;
using System.IO;
using System;

/// <summary>
/// Holds all game state in one component. Start fetches a Text from this same GameObject, and
/// Update uses the inspector-assigned Texts, screens and Animator without null checks.
/// </summary>
public class Program : MonoBehaviour
{
    /// <summary>
    /// The letters currently shown, one per position of cuvant. Guesses write matched letters into
    /// it and the Text is rebuilt from the whole array. Its initial 20 entries are replaced by
    /// cuvant's letters at every word load.
    /// </summary>
    public char[] c = new char[20];
    /// <summary>
    /// The word being guessed, taken whole from one line of a category file.
    /// </summary>
    public string cuvant;
    /// <summary>
    /// The result of the latest guess. It is cleared before each scan and set when any position
    /// matches.
    /// </summary>
    public bool corect;
    /// <summary>
    /// The Text on this GameObject. It receives the masked word, and it is read back to detect a
    /// solved word.
    /// </summary>
    private Text theText;

    /// <summary>
    /// Remaining lives. It is set to 7 at each word load and lowered by one per wrong guess. Update
    /// reads it both to pick the animator stage and to check for a loss.
    /// </summary>
    public int viata;
    /// <summary>
    /// Shows viata as a number. It is rewritten on each miss and on each word load.
    /// </summary>
    public Text health;
    /// <summary>
    /// Activated when viata is zero or below. Nothing in this class deactivates it.
    /// </summary>
    public GameObject gameOverScreen;
    /// <summary>
    /// Activated once contor equals the number of unique lines in the current category file.
    /// </summary>
    public GameObject Win;
    public string mainMenu;
    /// <summary>
    /// The category number, read in Start. Values 1 to 4 pick the word file in Update.
    /// </summary>
    public int nr;

    /// <summary>
    /// Shows the name of the category whose file was just read.
    /// </summary>
    public Text domeniul;

    /// <summary>
    /// Words already played in this session, in the order they were loaded.
    /// </summary>
    public List<string> cuvfolosite = new List<string>();

    /// <summary>
    /// Counts the words loaded in this session. It equals the number of entries in cuvfolosite and
    /// is the value compared with the word-list length to decide the win.
    /// </summary>
    public int contor;

    // Waiting time in seconds
    public float waitAfterGameOver;
    /// <summary>
    /// The exit flag of the redraw loop in Update. It is set back to false right after the loop, so
    /// it is false between loads.
    /// </summary>
    public bool ok;
    
    /// <summary>
    /// Shows cuvant once lives run out.
    /// </summary>
    public Text rezultat;

    /// <summary>
    /// Driven only through bool parameters, which Update sets from viata.
    /// </summary>
    public Animator anim;
    // Use this for initialization
    void Start()
    {
        // GetInt returns 0 when the key "nr" is absent. Zero matches none of the four categories
        // in Update, so no word file is read.
        nr = PlayerPrefs.GetInt("nr"); 
        // Guess handlers and the solved check both use this reference, so it must be set before
        // any key press or click is processed.
        theText = GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {

        // Lives map to animator stages from 6 down to 0. Each bool is set once its value is
        // reached and stays true, because only the next word's reset clears it. At 6, exit is also
        // set back to false, undoing the exit = true from that reset.
        if (viata == 6 )
        {
            anim.SetBool("exit", false);
            anim.SetBool("manad", true);
        }
        if (viata == 5 )
        {
            anim.SetBool("manas", true);
        }
        if(viata == 4 )
        {
            anim.SetBool("piciord", true);
        }
        if (viata == 3 )
        {
            anim.SetBool("piciors", true);   
        }
        if (viata == 2 )
        {
            anim.SetBool("corp", true);
        }
        if (viata == 1 )
        {
            anim.SetBool("cap", true);
        }
        if(viata == 0)
        {
            anim.SetBool("die", true);
         }
        // At zero or below, the word is revealed in rezultat and the game-over screen is
        // activated. This repeats every frame while viata stays there, and because of the else-if,
        // no new word is loaded while the round is lost.
        if (viata <= 0)
        {
            rezultat.text = cuvant;
            gameOverScreen.SetActive(true);
        }
        else if (theText.text == cuvant)
        {
            // A Text equal to cuvant means every position is revealed. waitAfterGameOver then
            // counts down by frame time, so the solved word stays on screen for a moment before
            // the next one loads.
            waitAfterGameOver -= Time.deltaTime;

            // After a load resets it to 2.0, the next word arrives once less than 1.0 remains,
            // which is about one second later. At 60 frames per second that is 61 frames of
            // roughly 0.0167 s each.
            if (waitAfterGameOver < 1.0f)
            {
                // contor is 0 until the first word has been loaded, so the first load skips this
                // reset. Every later load sets exit true and clears all seven stage bools before
                // the new word starts.
                if (contor >= 1)
                {
                    anim.SetBool("exit", true);
                    anim.SetBool("manad", false);
                    anim.SetBool("manas", false);
                    anim.SetBool("piciors", false);
                    anim.SetBool("piciord", false);
                    anim.SetBool("corp", false);
                    anim.SetBool("cap", false);
                    anim.SetBool("die", false);
                }
                // Every word starts at 7 lives, which is above each threshold checked at the top
                // of Update. No stage bool is set until the first miss brings viata to 6.
                viata = 7;
                health.text = viata.ToString();

                // Only nr values 1 to 4 load a word. For any other value, cuvant keeps its
                // previous value and only the masking below runs on it.
                if (nr == 1)
                {
                    domeniul.text = "Histoire";

                    // The file is read again at every load, so each new word comes from the file's
                    // current contents.
                    string filePath = Path.Combine(Application.streamingAssetsPath, "istorie.txt");

                    // Distinct removes repeated lines by exact string match, so wordCount counts
                    // unique lines. Lines that differ only in case or trailing spaces remain
                    // separate entries. An empty file leaves Skip(ct).First() with no element, and
                    // First throws.
                    List<string> lines = File.ReadAllLines(filePath).Distinct().ToList();

                    int wordCount = lines.Count();
                    System.Random random = new System.Random();
                    // Next(0, wordCount) returns 0 to wordCount-1, so ct is always a valid index.
                    // Skip(ct).First() returns the line at that index.
                    int ct = random.Next(0, wordCount);

                    cuvant = lines.Skip(ct).First();
                    // A word listed twice counts once. contor equals the word count only after
                    // every word of the file has been played once in this session, so that is
                    // when the win screen appears.
                    if (contor == wordCount)
                    {
                        // cuvant still takes the freshly drawn word and is masked below, but that
                        // word is not added to cuvfolosite and contor is not increased.
                        Win.SetActive(true);
                    }
                    else
                    {

                        // Draws again until the word is not in cuvfolosite, so no word repeats
                        // within a session. Contains compares strings by value.
                        while (ok == false)
                        {
                            if (cuvfolosite.Contains(cuvant))
                            {
                                ok = false;
                                ct = random.Next(0, wordCount);

                                cuvant = lines.Skip(ct).First();
                            }
                            else
                            {
                                ok = true;
                            }
                        }
                        // Resetting ok lets the loop run again at the next load. A word is
                        // recorded only after it passes the Contains check, so cuvfolosite never
                        // holds the same string twice.
                        ok = false;
                        cuvfolosite.Add(cuvant);
                        contor++;
                    }

                }


                // Same steps as category 1, but with sport.txt and its own label. The four
                // category blocks differ only in those two values.
                if (nr == 2)
                {
                    domeniul.text = "Sports";

                    string filePath = Path.Combine(Application.streamingAssetsPath, "sport.txt");

                    List<string> lines = File.ReadAllLines(filePath).Distinct().ToList();

                    int wordCount = lines.Count();
                    System.Random random = new System.Random();
                    int ct = random.Next(0, wordCount);

                    cuvant = lines.Skip(ct).First();

                    // contor and cuvfolosite are shared by all categories, yet each block compares
                    // contor with its own file's unique count. Within this class nr is set only in
                    // Start, so a session draws from a single file.
                    if (contor == wordCount)
                    {
                        Win.SetActive(true);
                    }
                    else {
                        while (ok == false)
                        {
                            if (cuvfolosite.Contains(cuvant))
                            {
                                ok = false;
                                ct = random.Next(0, wordCount);

                                cuvant = lines.Skip(ct).First();
                            }
                            else
                            {
                                ok = true;
                            }
                        }
                        ok = false;
                        cuvfolosite.Add(cuvant);
                        contor++;
                    }
                }


                // Same steps as category 1, but with arta.txt.
                if (nr == 3)
                {
                    domeniul.text = "Arts";

                    string filePath = Path.Combine(Application.streamingAssetsPath, "arta.txt");

                    List<string> lines = File.ReadAllLines(filePath).Distinct().ToList();

                    int wordCount = lines.Count();
                    System.Random random = new System.Random();
                    int ct = random.Next(0, wordCount);

                    cuvant = lines.Skip(ct).First();

                    if (contor == wordCount)
                    {
                        Win.SetActive(true);
                    }
                    else
                    {
                        while (ok == false)
                        {
                            if (cuvfolosite.Contains(cuvant))
                            {
                                ok = false;
                                ct = random.Next(0, wordCount);

                                cuvant = lines.Skip(ct).First();
                            }
                            else
                            {
                                ok = true;
                            }
                        }
                        ok = false;
                        cuvfolosite.Add(cuvant);
                        contor++;
                    }
                }


                // Same steps as category 1, but with stiinte.txt.
                if (nr == 4)
                {
                    domeniul.text = "Science";

                    string filePath = Path.Combine(Application.streamingAssetsPath, "stiinte.txt");

                    Debug.Log(AppDomain.CurrentDomain.BaseDirectory);
                    List<string> lines = File.ReadAllLines(filePath).Distinct().ToList();

                    int wordCount = lines.Count();
                    System.Random random = new System.Random();
                    int ct = random.Next(0, wordCount);

                    cuvant = lines.Skip(ct).First();

                    if (contor == wordCount)
                    {
                        Win.SetActive(true);
                    }
                    else
                    {
                        while (ok == false)
                        {
                            if (cuvfolosite.Contains(cuvant))
                            {
                                ok = false;
                                ct = random.Next(0, wordCount);

                                cuvant = lines.Skip(ct).First();
                            }
                            else
                            {
                                ok = true;
                            }
                        }
                        ok = false;
                        cuvfolosite.Add(cuvant);
                        contor++;
                    }
                }





                // Reset after every load, so each solved word waits the same interval before the
                // next one appears.
                waitAfterGameOver = 2.0f;

                waitAfterGameOver -= Time.deltaTime;
                // A fresh array of the new word's letters replaces c. From here on its length
                // matches cuvant, so guesses can index both by the same positions.
                c = cuvant.ToCharArray();

                // Index 0 and the last index are never masked, so the first and last letters
                // always show. A word of one or two letters skips the loop entirely and is shown
                // whole. The Text then equals cuvant at once, and the solved countdown begins on
                // the next frame.
                for (int i = 1; i < c.Length - 1; i++)
                {
                    // A middle letter stays visible if it equals the first or last letter, or if
                    // it is a space. Example: "banana" has first b and last a. Indices 1 and 3
                    // hold 'a' and stay, while 2 and 4 hold 'n' and become '_', giving "ba_a_a".
                    if (cuvant[i] != cuvant[0] && cuvant[i] != cuvant[cuvant.Length - 1] && (c[i]) != ' ')
                    {
                        c[i] = '_';
                    }
                }
                // The Text shows the masked string, not cuvant. The solved check compares this
                // Text with cuvant, so it fails until every '_' is filled.
                string word = new string(c);
                theText.text = word;
            }
        }








        // Key checks run in the same frame after the word-load code, so a press applies to
        // whatever cuvant holds once that code has run. Only lowercase 'a' in cuvant matches. Each
        // matching index of c is set, the Text is rebuilt from all of c, and viata drops by one
        // only if nothing matched.
        if (Input.GetKeyDown(KeyCode.A))
        {
                corect = false;
            for (int i = 0; i < cuvant.Length; i++)
            {
                if (cuvant[i] == 'a')
                {
                    c[i] = 'a';
                    corect = true;
                }
            }
            string word = new string(c);
            theText.text = word;
            // A letter that is already shown still sets corect. Repeating a revealed letter, or
            // guessing the first or last letter kept by the mask, costs no life.
            if (corect == false)
            {
                viata--;
                health.text = viata.ToString();

            }

        }


        // For cuvant "bob", the mask gives "b_b". Pressing B matches indices 0 and 2, changes
        // nothing visible, and costs no life.
        if (Input.GetKeyDown(KeyCode.B))
        {
            corect = false;
            for (int i = 0; i < cuvant.Length; i++)
            {
                if (cuvant[i] == 'b')
                {
                    c[i] = 'b';
                    corect = true;
                }
            }
            string word = new string(c);
            theText.text = word;
            if (corect == false)
            {
                viata--;
                health.text = viata.ToString();

            }
        }
        // For cuvant "cirque", shown as "c____e", pressing C matches only index 0, which is
        // already shown, so the Text is unchanged and viata holds.
        if (Input.GetKeyDown(KeyCode.C))
        {
            corect = false;
            for (int i = 0; i < cuvant.Length; i++)
            {
                if (cuvant[i] == 'c')
                {
                    c[i] = 'c';
                    corect = true;
                }
            }
            string word = new string(c);
            theText.text = word;

            if (corect == false)
            {
                viata--;
                health.text = viata.ToString();

            }

        }
        // With "tennis" shown as "t____s", pressing D matches nothing. corect stays false, viata
        // goes from 7 to 6, and the next frame's checks set manad.
        if (Input.GetKeyDown(KeyCode.D))
        {
            corect = false;
            for (int i = 0; i < cuvant.Length; i++)
            {
                if (cuvant[i] == 'd')
                {
                    c[i] = 'd';
                    corect = true;
                }
            }
            string word = new string(c);
            theText.text = word;
            if (corect == false)
            {
                viata--;
                health.text = viata.ToString();

            }
        }
        // With "tennis", pressing E fills index 1 and the Text becomes "te___s".
        if (Input.GetKeyDown(KeyCode.E))
        {
            corect = false;
            for (int i = 0; i < cuvant.Length; i++)
            {
                if (cuvant[i] == 'e')
                {
                    c[i] = 'e';
                    corect = true;
                }
            }
            string word = new string(c);
            theText.text = word;
            if (corect == false)
            {
                viata--;
                health.text = viata.ToString();

            }
        }
        // health is rewritten only on a miss. On a hit, only the Text changes.
        if (Input.GetKeyDown(KeyCode.F))
        {
            corect = false;
            for (int i = 0; i < cuvant.Length; i++)
            {
                if (cuvant[i] == 'f')
                {
                    c[i] = 'f';
                    corect = true;
                }
            }
            string word = new string(c);
            theText.text = word;
            if (corect == false)
            {
                viata--;
                health.text = viata.ToString();

            }
        }
        // The key checks run after the loss check in the same frame, so a miss that reaches zero
        // is acted on at the top of the next Update.
        if (Input.GetKeyDown(KeyCode.G))
        {
            corect = false;
            for (int i = 0; i < cuvant.Length; i++)
            {
                if (cuvant[i] == 'g')
                {
                    c[i] = 'g';
                    corect = true;
                }
            }
            string word = new string(c);
            theText.text = word;
            if (corect == false)
            {
                viata--;
                health.text = viata.ToString();

            }
        }
        // Characters are compared exactly, so an uppercase 'H' in cuvant never matches this key or
        // any other key here.
        if (Input.GetKeyDown(KeyCode.H))
        {
            corect = false;
            for (int i = 0; i < cuvant.Length; i++)
            {
                if (cuvant[i] == 'h')
                {
                    c[i] = 'h';
                    corect = true;
                }
            }
            string word = new string(c);
            theText.text = word;
            if (corect == false)
            {
                viata--;
                health.text = viata.ToString();

            }
        }
        if (Input.GetKeyDown(KeyCode.I))
        {
            corect = false;
            for (int i = 0; i < cuvant.Length; i++)
            {
                if (cuvant[i] == 'i')
                {
                    c[i] = 'i';
                    corect = true;
                }
            }
            string word = new string(c);
            theText.text = word;
            if (corect == false)
            {
                viata--;
                health.text = viata.ToString();

            }
        }
        // Each letter block is an independent if. Two letter keys pressed in the same frame are
        // both applied, each with its own hit or miss.
        if (Input.GetKeyDown(KeyCode.J))
        {
            corect = false; for (int i = 0; i < cuvant.Length; i++)
            {
                if (cuvant[i] == 'j')
                {
                    c[i] = 'j';
                    corect = true;
                }
            }
            string word = new string(c);
            theText.text = word;
            if (corect == false)
            {
                viata--;
                health.text = viata.ToString();

            }
        }
        // The keyboard blocks and the *_OnClick methods write the same c, corect and viata, so a
        // key press and a click for the same letter have the same effect.
        if (Input.GetKeyDown(KeyCode.K))
        {
            corect = false;
            for (int i = 0; i < cuvant.Length; i++)
            {
                if (cuvant[i] == 'k')
                {
                    c[i] = 'k';
                    corect = true;
                }
            }
            string word = new string(c);
            theText.text = word;
            if (corect == false)
            {
                viata--;
                health.text = viata.ToString();

            }
        }
        // For "ballon", shown as "b____n", one press of L fills indices 2 and 3 and gives
        // "b_ll_n".
        if (Input.GetKeyDown(KeyCode.L))
        {
            corect = false;
            for (int i = 0; i < cuvant.Length; i++)
            {
                if (cuvant[i] == 'l')
                {
                    c[i] = 'l';
                    corect = true;
                }
            }
            string word = new string(c);
            theText.text = word;
            if (corect == false)
            {
                viata--;
                health.text = viata.ToString();

            }
        }
        // A letter that occurs several times is revealed at every position by one guess, and it
        // still counts as a single hit.
        if (Input.GetKeyDown(KeyCode.M))
        {
            corect = false;
            for (int i = 0; i < cuvant.Length; i++)
            {
                if (cuvant[i] == 'm')
                {
                    c[i] = 'm';
                    corect = true;
                }
            }
            string word = new string(c);
            theText.text = word;
            if (corect == false)
            {
                viata--;
                health.text = viata.ToString();

            }
        }
        // For "banana" shown as "ba_a_a", pressing N fills indices 2 and 4. The Text then equals
        // cuvant, so the solved countdown starts on the next frame.
        if (Input.GetKeyDown(KeyCode.N))
        {
            corect = false;
            for (int i = 0; i < cuvant.Length; i++)
            {
                if (cuvant[i] == 'n')
                {
                    c[i] = 'n';
                    corect = true;
                }
            }
            string word = new string(c);
            theText.text = word;
            if (corect == false)
            {
                viata--;
                health.text = viata.ToString();

            }
        }
        // The Text is rewritten even on a miss, always from c, so it only ever shows c's current
        // letters.
        if (Input.GetKeyDown(KeyCode.O))
        {
            corect = false;
            for (int i = 0; i < cuvant.Length; i++)
            {
                if (cuvant[i] == 'o')
                {
                    c[i] = 'o';
                    corect = true;
                }
            }
            string word = new string(c);
            theText.text = word;
            if (corect == false)
            {
                viata--;
                health.text = viata.ToString();

            }
        }
        // A guess sets no solved flag. A solved word is detected only when the Text matches cuvant
        // in the branch above.
        if (Input.GetKeyDown(KeyCode.P))
        {
            corect = false;
            for (int i = 0; i < cuvant.Length; i++)
            {
                if (cuvant[i] == 'p')
                {
                    c[i] = 'p';
                    corect = true;
                }
            }
            string word = new string(c);
            theText.text = word;
            if (corect == false)
            {
                viata--;
                health.text = viata.ToString();

            }
        }
        // With "cirque" shown as "c____e", pressing Q fills index 3 and gives "c__q_e".
        if (Input.GetKeyDown(KeyCode.Q))
        {
            corect = false;
            for (int i = 0; i < cuvant.Length; i++)
            {
                if (cuvant[i] == 'q')
                {
                    c[i] = 'q';
                    corect = true;
                }
            }
            string word = new string(c);
            theText.text = word;
            if (corect == false)
            {
                viata--;
                health.text = viata.ToString();

            }
        }
        // A miss at viata 1 brings it to 0. The next frame sets die, puts cuvant into rezultat,
        // and shows the game-over screen.
        if (Input.GetKeyDown(KeyCode.R))
        {
            corect = false;
            for (int i = 0; i < cuvant.Length; i++)
            {
                if (cuvant[i] == 'r')
                {
                    c[i] = 'r';
                    corect = true;
                }
            }
            string word = new string(c);
            theText.text = word;
            if (corect == false)
            {
                viata--;
                health.text = viata.ToString();

            }
        }
        // With "sports", the mask gives "s____s". Pressing S hits indices 0 and 5, both already
        // shown.
        if (Input.GetKeyDown(KeyCode.S))
        {
            corect = false;
            for (int i = 0; i < cuvant.Length; i++)
            {
                if (cuvant[i] == 's')
                {
                    c[i] = 's';
                    corect = true;
                }
            }
            string word = new string(c);
            theText.text = word;
            if (corect == false)
            {
                viata--;
                health.text = viata.ToString();

            }
        }
        // With "tennis", pressing T hits only index 0, which is already shown.
        if (Input.GetKeyDown(KeyCode.T))
        {
            corect = false;
            for (int i = 0; i < cuvant.Length; i++)
            {
                if (cuvant[i] == 't')
                {
                    c[i] = 't';
                    corect = true;
                }
            }
            string word = new string(c);
            theText.text = word;
            if (corect == false)
            {
                viata--;
                health.text = viata.ToString();

            }
        }
        // With "cirque", pressing U fills index 4 and gives "c___ue".
        if (Input.GetKeyDown(KeyCode.U))
        {
            corect = false;
            for (int i = 0; i < cuvant.Length; i++)
            {
                if (cuvant[i] == 'u')
                {
                    c[i] = 'u';
                    corect = true;
                }
            }
            string word = new string(c);
            theText.text = word;
            if (corect == false)
            {
                viata--;
                health.text = viata.ToString();

            }
        }
        // With "vélo", shown as "v__o", pressing V hits index 0 and costs nothing.
        if (Input.GetKeyDown(KeyCode.V))
        {
            corect = false;
            for (int i = 0; i < cuvant.Length; i++)
            {
                if (cuvant[i] == 'v')
                {
                    c[i] = 'v';
                    corect = true;
                }
            }
            string word = new string(c);
            theText.text = word;
            if (corect == false)
            {
                viata--;
                health.text = viata.ToString();

            }
        }
        // With "kiwi", the middle 'i' matches the last letter and stays visible, giving "ki_i".
        // Pressing W then solves the word.
        if (Input.GetKeyDown(KeyCode.W))
        {
            corect = false;
            for (int i = 0; i < cuvant.Length; i++)
            {
                if (cuvant[i] == 'w')
                {
                    c[i] = 'w';
                    corect = true;
                }
            }
            string word = new string(c);
            theText.text = word;
            if (corect == false)
            {
                viata--;
                health.text = viata.ToString();

            }
        }
        // With "boxe", shown as "b__e", pressing X gives "b_xe".
        if (Input.GetKeyDown(KeyCode.X))
        {
            corect = false;
            for (int i = 0; i < cuvant.Length; i++)
            {
                if (cuvant[i] == 'x')
                {
                    c[i] = 'x';
                    corect = true;
                }
            }
            string word = new string(c);
            theText.text = word;
            if (corect == false)
            {
                viata--;
                health.text = viata.ToString();

            }
        }
        // With "yoga", shown as "y__a", pressing Y matches only the first letter, so it is a hit
        // with nothing new shown.
        if (Input.GetKeyDown(KeyCode.Y))
        {
            corect = false;
            for (int i = 0; i < cuvant.Length; i++)
            {
                if (cuvant[i] == 'y')
                {
                    c[i] = 'y';
                    corect = true;
                }
            }
            string word = new string(c);
            theText.text = word;
            if (corect == false)
            {
                viata--;
                health.text = viata.ToString();

            }
        }
        // A miss at viata 3 leaves 2, and the next frame sets corp. The earlier stage bools stay
        // true.
        if (Input.GetKeyDown(KeyCode.Z))
        {
            corect = false;
            for (int i = 0; i < cuvant.Length; i++)
            {
                if (cuvant[i] == 'z')
                {
                    c[i] = 'z';
                    corect = true;
                }
            }
            string word = new string(c);
            theText.text = word;
            if (corect == false)
            {
                viata--;
                health.text = viata.ToString();

            }
        }

       // Accented letters are entered as LeftShift held plus a digit pressed: 1 é, 2 ê, 3 è, 4 à,
       // 5 â, 6 æ, 7 ç, 8 ë, 9 î, 0 ï. GetKey checks the held modifier and GetKeyDown the digit,
       // so Shift must already be down when the digit goes down.
       if(Input.GetKey(KeyCode.LeftShift) && Input.GetKeyDown(KeyCode.Alpha1))
        {
            corect = false;
            for (int i = 0; i < cuvant.Length; i++)
            {
                if (cuvant[i] == 'é')
                {
                    c[i] = 'é';
                    corect = true;
                }
            }
            string word = new string(c);
            theText.text = word;
            if (corect == false)
            {
                viata--;
                health.text = viata.ToString();

            }
        }
        // With "forêt", shown as "f___t", Shift+2 fills index 3 and gives "f__êt".
        if (Input.GetKey(KeyCode.LeftShift) && Input.GetKeyDown(KeyCode.Alpha2))
        {
            corect = false;
            for (int i = 0; i < cuvant.Length; i++)    
            {
                if (cuvant[i] == 'ê')
                {
                    c[i] = 'ê';
                    corect = true;
                }
            }
            string word = new string(c);
            theText.text = word;
            if (corect == false)
            {
                viata--;
                health.text = viata.ToString();

            }
        }
        // With "élève", shown as "é___e", Shift+3 fills index 2 and gives "é_è_e".
        if (Input.GetKey(KeyCode.LeftShift) && Input.GetKeyDown(KeyCode.Alpha3))
        {
            corect = false;
            for (int i = 0; i < cuvant.Length; i++)
            {
                if (cuvant[i] == 'è')
                {
                    c[i] = 'è';
                    corect = true;
                }
            }
            string word = new string(c);
            theText.text = word;
            if (corect == false)
            {
                viata--;
                health.text = viata.ToString();

            }
        }
        // A miss here costs a life exactly as a letter key does. The modifier combinations share
        // viata with everything else.
        if (Input.GetKey(KeyCode.LeftShift) && Input.GetKeyDown(KeyCode.Alpha4))
        {
            corect = false;
            for (int i = 0; i < cuvant.Length; i++)
            {
                if (cuvant[i] == 'à')
                {
                    c[i] = 'à';
                    corect = true;
                }
            }
            string word = new string(c);
            theText.text = word;
            if (corect == false)
            {
                viata--;
                health.text = viata.ToString();

            }
        }
        // With "château", shown as "c_____u", Shift+5 fills index 2 and gives "c_â___u".
        if (Input.GetKey(KeyCode.LeftShift) && Input.GetKeyDown(KeyCode.Alpha5))
        {
            corect = false;
            for (int i = 0; i < cuvant.Length; i++)
            {
                if (cuvant[i] == 'â')
                {
                    c[i] = 'â';
                    corect = true;
                }
            }
            string word = new string(c);
            theText.text = word;
            if (corect == false)
            {
                viata--;
                health.text = viata.ToString();

            }
        }
        // With "ex æquo", the space at index 2 stays visible and the mask gives "e_ ___o". Shift+6
        // fills index 3 and gives "e_ æ__o".
        if (Input.GetKey(KeyCode.LeftShift) && Input.GetKeyDown(KeyCode.Alpha6))
        {
            corect = false;
            for (int i = 0; i < cuvant.Length; i++)
            {
                if (cuvant[i] == 'æ')
                {
                    c[i] = 'æ';
                    corect = true;
                }
            }
            string word = new string(c);
            theText.text = word;
            if (corect == false)
            {
                viata--;
                health.text = viata.ToString();

            }
        }
        // With "français", shown as "f______s", Shift+7 fills index 4 and gives "f___ç__s".
        if (Input.GetKey(KeyCode.LeftShift) && Input.GetKeyDown(KeyCode.Alpha7))
        {
            corect = false;
            for (int i = 0; i < cuvant.Length; i++)
            {
                if (cuvant[i] == 'ç')
                {
                    c[i] = 'ç';
                    corect = true;
                }
            }
            string word = new string(c);
            theText.text = word;
            if (corect == false)
            {
                viata--;
                health.text = viata.ToString();

            }
        }
        // With "noël", shown as "n__l", Shift+8 gives "n_ël".
        if (Input.GetKey(KeyCode.LeftShift) && Input.GetKeyDown(KeyCode.Alpha8))
        {
            corect = false;
            for (int i = 0; i < cuvant.Length; i++)
            {
                if (cuvant[i] == 'ë')
                {
                    c[i] = 'ë';
                    corect = true;
                }
            }
            string word = new string(c);
            theText.text = word;
            if (corect == false)
            {
                viata--;
                health.text = viata.ToString();

            }
        }
        // With "île", the mask gives "î_e". Shift+9 matches the first letter, so it is a hit with
        // no change.
        if (Input.GetKey(KeyCode.LeftShift) && Input.GetKeyDown(KeyCode.Alpha9))
        {
            corect = false;
            for (int i = 0; i < cuvant.Length; i++)
            {
                if (cuvant[i] == 'î')
                {
                    c[i] =  'î'; 
                    corect = true;
                }
            }
            string word = new string(c);
            theText.text = word;
            if (corect == false)
            {
                viata--;
                health.text = viata.ToString();

            }
        }
        // With "maïs", shown as "m__s", Shift+0 gives "m_ïs".
        if (Input.GetKey(KeyCode.LeftShift) && Input.GetKeyDown(KeyCode.Alpha0))
        {
            corect = false;
            for (int i = 0; i < cuvant.Length; i++)
            {
                if (cuvant[i] == 'ï')
                {
                    c[i] = 'ï';
                    corect = true;
                }
            }
            string word = new string(c);
            theText.text = word;
            if (corect == false)
            {
                viata--;
                health.text = viata.ToString();

            }
        }
        // LeftAlt plus a digit gives the remaining letters: 1 ô, 2 œ, 3 ù, 4 û, 5 ü, 6 ÿ. A digit
        // pressed without either modifier triggers none of these blocks.
        if (Input.GetKey(KeyCode.LeftAlt) && Input.GetKeyDown(KeyCode.Alpha1))
        {
            corect = false;
            for (int i = 0; i < cuvant.Length; i++)
            {
                if (cuvant[i] == 'ô')
                {
                    c[i] = 'ô';
                    corect = true;
                }
            }
            string word = new string(c);
            theText.text = word;
            if (corect == false)
            {
                viata--;
                health.text = viata.ToString();

            }
        }
        // With "cœur", shown as "c__r", Alt+2 gives "cœ_r".
        if (Input.GetKey(KeyCode.LeftAlt) && Input.GetKeyDown(KeyCode.Alpha2))
        {
            corect = false;
            for (int i = 0; i < cuvant.Length; i++)
            {
                if (cuvant[i] == 'œ')
                {
                    c[i] = 'œ';
                    corect = true;
                }
            }
            string word = new string(c);
            theText.text = word;
            if (corect == false)
            {
                viata--;
                health.text = viata.ToString();

            }
        }
        // With "où", the word has only two letters, so it is shown whole and solved before any
        // guess.
        if (Input.GetKey(KeyCode.LeftAlt) && Input.GetKeyDown(KeyCode.Alpha3))
        {
            corect = false;
            for (int i = 0; i < cuvant.Length; i++)
            {
                if (cuvant[i] == 'ù')
                {
                    c[i] = 'ù';
                    corect = true;
                }
            }
            string word = new string(c);
            theText.text = word;
            if (corect == false)
            {
                viata--;
                health.text = viata.ToString();

            }
        }
        // With "flûte", shown as "f___e", Alt+4 gives "f_û_e".
        if (Input.GetKey(KeyCode.LeftAlt) && Input.GetKeyDown(KeyCode.Alpha4))
        {
            corect = false;
            for (int i = 0; i < cuvant.Length; i++)
            {
                if (cuvant[i] == 'û')
                {
                    c[i] = 'û';
                    corect = true;
                }
            }
            string word = new string(c);
            theText.text = word;
            if (corect == false)
            {
                viata--;
                health.text = viata.ToString();

            }
        }
        // LeftAlt+Alpha5 is the only key combination here that tests for 'ü'.
        if (Input.GetKey(KeyCode.LeftAlt) && Input.GetKeyDown(KeyCode.Alpha5))
        {
            corect = false;
            for (int i = 0; i < cuvant.Length; i++)
            {
                if (cuvant[i] == 'ü')
                {
                    c[i] = 'ü';
                    corect = true;
                }
            }
            string word = new string(c);
            theText.text = word;
            if (corect == false)
            {
                viata--;
                health.text = viata.ToString();

            }
        }
        // This is the last keyboard block. With none of these keys down, a frame only runs the
        // animator, loss and solved checks above.
        if (Input.GetKey(KeyCode.LeftAlt) && Input.GetKeyDown(KeyCode.Alpha6))
        {
            corect = false;
            for (int i = 0; i < cuvant.Length; i++)
            {
                if (cuvant[i] == 'ÿ')
                {
                    c[i] = 'ÿ';
                    corect = true;
                }
            }
            string word = new string(c);
            theText.text = word;
            if (corect == false)
            {
                viata--;
                health.text = viata.ToString();

            }
        }
    }



    /// <summary>
    /// Public and parameterless, so it can be bound to a UI event. It repeats the A-key logic:
    /// every 'a' in cuvant is copied into c, the Text is rebuilt, and viata drops only when no
    /// position matched. With "paris" shown as "p___s", it gives "pa__s".
    /// </summary>
    public void A_OnClick()
    {
        corect = false;
        for (int i = 0; i < cuvant.Length; i++)
        {
            if (cuvant[i] == 'a')
            {
                c[i] = 'a';
                corect = true;
            }
        }
        string word = new string(c);
        theText.text = word;
        // corect is a field, so after this call it still holds this guess's result until the next
        // guess clears it.
        if (corect == false)
        {
            viata--;
            health.text = viata.ToString();
        }
    }
    /// <summary>
    /// Same logic as the B key. Since c is shared, a click and a key press for the same letter
    /// affect the same shown word.
    /// </summary>
    public void B_OnClick()
    {
        corect = false;
        for (int i = 0; i < cuvant.Length; i++)
        {
            if (cuvant[i] == 'b')
            {
                c[i] = 'b';
                corect = true;
            }
        }
        string word = new string(c);
        theText.text = word;
        if (corect == false)
        {
            viata--;
            health.text = viata.ToString();
        }
    }

    /// <summary>
    /// Same logic as the C key. With "cirque", this is a hit on the first letter.
    /// </summary>
    public void C_OnClick()
    {
        corect = false;
        for (int i = 0; i < cuvant.Length; i++)
        {
            if (cuvant[i] == 'c')
            {
                c[i] = 'c';
                corect = true;
            }
        }
        string word = new string(c);
        theText.text = word;
        if (corect == false)
        {
            viata--;
            health.text = viata.ToString();
        }
    }
    /// <summary>
    /// Same logic as the D key. With "judo", shown as "j__o", it gives "j_do".
    /// </summary>
    public void D_OnClick()
    {
        corect = false;
        for (int i = 0; i < cuvant.Length; i++)
        {
            if (cuvant[i] == 'd')
            {
                c[i] = 'd';
                corect = true;
            }
        }
        string word = new string(c);
        theText.text = word;
        if (corect == false)
        {
            viata--;
            health.text = viata.ToString();
        }
    }
    /// <summary>
    /// Same logic as the E key. With "tennis", it gives "te___s".
    /// </summary>
    public void E_OnClick()
    {
        corect = false;
        for (int i = 0; i < cuvant.Length; i++)
        {
            if (cuvant[i] == 'e')
            {
                c[i] = 'e';
                corect = true;
            }
        }
        string word = new string(c);
        theText.text = word;
        if (corect == false)
        {
            viata--;
            health.text = viata.ToString();
        }
    }
    /// <summary>
    /// Same logic as the F key. With "golf", shown as "g__f", it is a hit on the last letter.
    /// </summary>
    public void F_OnClick()
    {
        corect = false;
        for (int i = 0; i < cuvant.Length; i++)
        {
            if (cuvant[i] == 'f')
            {
                c[i] = 'f';
                corect = true;
            }
        }
        string word = new string(c);
        theText.text = word;
        if (corect == false)
        {
            viata--;
            health.text = viata.ToString();
        }
    }
    /// <summary>
    /// Same logic as the G key. With "golf", it hits the first letter and the Text stays "g__f".
    /// </summary>
    public void G_OnClick()
    {
        corect = false;
        for (int i = 0; i < cuvant.Length; i++)
        {
            if (cuvant[i] == 'g')
            {
                c[i] = 'g';
                corect = true;
            }
        }
        string word = new string(c);
        theText.text = word;
        if (corect == false)
        {
            viata--;
            health.text = viata.ToString();
        }
    }
    /// <summary>
    /// Same logic as the H key. A miss at viata 5 leaves 4, and the next frame sets piciord.
    /// </summary>
    public void H_OnClick()
    {
        corect = false;
        for (int i = 0; i < cuvant.Length; i++)
        {
            if (cuvant[i] == 'h')
            {
                c[i] = 'h';
                corect = true;
            }
        }
        string word = new string(c);
        theText.text = word;
        if (corect == false)
        {
            viata--;
            health.text = viata.ToString();
        }
    }
    public void I_OnClick()
    {
        corect = false;
        for (int i = 0; i < cuvant.Length; i++)
        {
            if (cuvant[i] == 'i')
            {
                c[i] = 'i';
                corect = true;
            }
        }
        string word = new string(c);
        theText.text = word;
        if (corect == false)
        {
            viata--;
            health.text = viata.ToString();
        }
    }
    /// <summary>
    /// Same logic as the J key. With "judo", it hits index 0, which is already shown.
    /// </summary>
    public void J_OnClick()
    {
        corect = false;
        for (int i = 0; i < cuvant.Length; i++)
        {
            if (cuvant[i] == 'j')
            {
                c[i] = 'j';
                corect = true;
            }
        }
        string word = new string(c);
        theText.text = word;
        if (corect == false)
        {
            viata--;
            health.text = viata.ToString();
        }
    }
    /// <summary>
    /// Same logic as the K key. Only lowercase 'k' in cuvant matches.
    /// </summary>
    public void K_OnClick()
    {
        corect = false;
        for (int i = 0; i < cuvant.Length; i++)
        {
            if (cuvant[i] == 'k')
            {
                c[i] = 'k';
                corect = true;
            }
        }
        string word = new string(c);
        theText.text = word;
        if (corect == false)
        {
            viata--;
            health.text = viata.ToString();
        }
    }
    /// <summary>
    /// Same logic as the L key. With "ballon", it reveals both l's at once.
    /// </summary>
    public void L_OnClick()
    {
        corect = false;
        for (int i = 0; i < cuvant.Length; i++)
        {
            if (cuvant[i] == 'l')
            {
                c[i] = 'l';
                corect = true;
            }
        }
        string word = new string(c);
        theText.text = word;
        if (corect == false)
        {
            viata--;
            health.text = viata.ToString();
        }
    }
    /// <summary>
    /// Same logic as the M key. With "musée", shown as "m___e", it is a hit with no change.
    /// </summary>
    public void M_OnClick()
    {
        corect = false;
        for (int i = 0; i < cuvant.Length; i++)
        {
            if (cuvant[i] == 'm')
            {
                c[i] = 'm';
                corect = true;
            }
        }
        string word = new string(c);
        theText.text = word;
        if (corect == false)
        {
            viata--;
            health.text = viata.ToString();
        }
    }
    /// <summary>
    /// Same logic as the N key. With "piano", shown as "p___o", it gives "p__no".
    /// </summary>
    public void N_OnClick()
    {
        corect = false;
        for (int i = 0; i < cuvant.Length; i++)
        {
            if (cuvant[i] == 'n')
            {
                c[i] = 'n';
                corect = true;
            }
        }
        string word = new string(c);
        theText.text = word;
        if (corect == false)
        {
            viata--;
            health.text = viata.ToString();
        }
    }
    /// <summary>
    /// Same logic as the O key. With "piano", 'o' is the last letter and already shown.
    /// </summary>
    public void O_OnClick()
    {
        corect = false;
        for (int i = 0; i < cuvant.Length; i++)
        {
            if (cuvant[i] == 'o')
            {
                c[i] = 'o';
                corect = true;
            }
        }
        string word = new string(c);
        theText.text = word;
        if (corect == false)
        {
            viata--;
            health.text = viata.ToString();
        }
    }
    /// <summary>
    /// Same logic as the P key. With "piano", it hits the first letter.
    /// </summary>
    public void P_OnClick()
    {
        corect = false;
        for (int i = 0; i < cuvant.Length; i++)
        {
            if (cuvant[i] == 'p')
            {
                c[i] = 'p';
                corect = true;
            }
        }
        string word = new string(c);
        theText.text = word;
        if (corect == false)
        {
            viata--;
            health.text = viata.ToString();
        }
    }
    /// <summary>
    /// Same logic as the Q key. With "cirque", it gives "c__q_e".
    /// </summary>
    public void Q_OnClick()
    {
        corect = false;
        for (int i = 0; i < cuvant.Length; i++)
        {
            if (cuvant[i] == 'q')
            {
                c[i] = 'q';
                corect = true;
            }
        }
        string word = new string(c);
        theText.text = word;
        if (corect == false)
        {
            viata--;
            health.text = viata.ToString();
        }
    }
    /// <summary>
    /// Same logic as the R key. With "paris" shown as "pa__s", it gives "par_s".
    /// </summary>
    public void R_OnClick()
    {
        corect = false;
        for (int i = 0; i < cuvant.Length; i++)
        {
            if (cuvant[i] == 'r')
            {
                c[i] = 'r';
                corect = true;
            }
        }
        string word = new string(c);
        theText.text = word;
        if (corect == false)
        {
            viata--;
            health.text = viata.ToString();
        }
    }
    /// <summary>
    /// Same logic as the S key. With "sports", both hits are on positions already shown.
    /// </summary>
    public void S_OnClick()
    {
        corect = false;
        for (int i = 0; i < cuvant.Length; i++)
        {
            if (cuvant[i] == 's')
            {
                c[i] = 's';
                corect = true;
            }
        }
        string word = new string(c);
        theText.text = word;
        if (corect == false)
        {
            viata--;
            health.text = viata.ToString();
        }
    }
    /// <summary>
    /// Same logic as the T key. With "tennis", it is a hit on index 0 only.
    /// </summary>
    public void T_OnClick()
    {
        corect = false;
        for (int i = 0; i < cuvant.Length; i++)
        {
            if (cuvant[i] == 't')
            {
                c[i] = 't';
                corect = true;
            }
        }
        string word = new string(c);
        theText.text = word;
        if (corect == false)
        {
            viata--;
            health.text = viata.ToString();
        }
    }
    /// <summary>
    /// Same logic as the U key. With "cirque", it fills index 4.
    /// </summary>
    public void U_OnClick()
    {
        corect = false;
        for (int i = 0; i < cuvant.Length; i++)
        {
            if (cuvant[i] == 'u')
            {
                c[i] = 'u';
                corect = true;
            }
        }
        string word = new string(c);
        theText.text = word;
        if (corect == false)
        {
            viata--;
            health.text = viata.ToString();
        }
    }
    /// <summary>
    /// Same logic as the V key. With "vélo", it hits the first letter.
    /// </summary>
    public void V_OnClick()
    {
        corect = false;
        for (int i = 0; i < cuvant.Length; i++)
        {
            if (cuvant[i] == 'v')
            {
                c[i] = 'v';
                corect = true;
            }
        }
        string word = new string(c);
        theText.text = word;
        if (corect == false)
        {
            viata--;
            health.text = viata.ToString();
        }
    }
    /// <summary>
    /// Same logic as the W key. With "kiwi" shown as "ki_i", it completes the word.
    /// </summary>
    public void W_OnClick()
    {
        corect = false;
        for (int i = 0; i < cuvant.Length; i++)
        {
            if (cuvant[i] == 'w')
            {
                c[i] = 'w';
                corect = true;
            }
        }
        string word = new string(c);
        theText.text = word;
        if (corect == false)
        {
            viata--;
            health.text = viata.ToString();
        }
    }
    /// <summary>
    /// Same logic as the X key. With "boxe", it gives "b_xe".
    /// </summary>
    public void X_OnClick()
    {
        corect = false;
        for (int i = 0; i < cuvant.Length; i++)
        {
            if (cuvant[i] == 'x')
            {
                c[i] = 'x';
                corect = true;
            }
        }
        string word = new string(c);
        theText.text = word;
        if (corect == false)
        {
            viata--;
            health.text = viata.ToString();
        }
    }
    /// <summary>
    /// Same logic as the Y key. With "yoga", it hits the first letter with no visible change.
    /// </summary>
    public void Y_OnClick()
    {
        corect = false;
        for (int i = 0; i < cuvant.Length; i++)
        {
            if (cuvant[i] == 'y')
            {
                c[i] = 'y';
                corect = true;
            }
        }
        string word = new string(c);
        theText.text = word;
        if (corect == false)
        {
            viata--;
            health.text = viata.ToString();
        }
    }
    /// <summary>
    /// Same logic as the Z key. A miss lowers viata even after it has reached zero.
    /// </summary>
    public void Z_OnClick()
    {
        corect = false;
        for (int i = 0; i < cuvant.Length; i++)
        {
            if (cuvant[i] == 'z')
            {
                c[i] = 'z';
                corect = true;
            }
        }
        string word = new string(c);
        theText.text = word;
        if (corect == false)
        {
            viata--;
            health.text = viata.ToString();
        }
    }
    /// <summary>
    /// Same logic as LeftShift+Alpha1. With "musée" shown as "m___e", it gives "m__ée".
    /// </summary>
    public void é_OnClick()
    {
        corect = false;
        for (int i = 0; i < cuvant.Length; i++)
        {
            if (cuvant[i] == 'é')
            {
                c[i] = 'é';
                corect = true;
            }
        }
        string word = new string(c);
        theText.text = word;
        if (corect == false)
        {
            viata--;
            health.text = viata.ToString();
        }
    }
    /// <summary>
    /// Same logic as LeftShift+Alpha4. Only the precomposed 'à' character matches.
    /// </summary>
    public void à_OnClick()
    {
        corect = false;
        for (int i = 0; i < cuvant.Length; i++)
        {
            if (cuvant[i] == 'à')
            {
                c[i] = 'à';
                corect = true;
            }
        }
        string word = new string(c);
        theText.text = word;
        if (corect == false)
        {
            viata--;
            health.text = viata.ToString();
        }
    }
    /// <summary>
    /// Same logic as LeftShift+Alpha6. With "ex æquo", it gives "e_ æ__o".
    /// </summary>
    public void æ_OnClick()
    {
        corect = false;
        for (int i = 0; i < cuvant.Length; i++)
        {
            if (cuvant[i] == 'æ')
            {
                c[i] = 'æ';
                corect = true;
            }
        }
        string word = new string(c);
        theText.text = word;
        if (corect == false)
        {
            viata--;
            health.text = viata.ToString();
        }
    }
    /// <summary>
    /// Same logic as LeftShift+Alpha7. With "français", it fills index 4.
    /// </summary>
    public void ç_OnClick()
    {
        corect = false;
        for (int i = 0; i < cuvant.Length; i++)
        {
            if (cuvant[i] == 'ç')
            {
                c[i] = 'ç';
                corect = true;
            }
        }
        string word = new string(c);
        theText.text = word;
        if (corect == false)
        {
            viata--;
            health.text = viata.ToString();
        }
    }
    /// <summary>
    /// Same logic as LeftShift+Alpha3. With "élève", it gives "é_è_e".
    /// </summary>
    public void è_OnClick()
    {
        corect = false;
        for (int i = 0; i < cuvant.Length; i++)
        {
            if (cuvant[i] == 'è')
            {
                c[i] = 'è';
                corect = true;
            }
        }
        string word = new string(c);
        theText.text = word;
        if (corect == false)
        {
            viata--;
            health.text = viata.ToString();
        }
    }
    /// <summary>
    /// Same logic as LeftShift+Alpha2. With "forêt", it gives "f__êt".
    /// </summary>
    public void ê_OnClick()
    {
        corect = false;
        for (int i = 0; i < cuvant.Length; i++)
        {
            if (cuvant[i] == 'ê')
            {
                c[i] = 'ê';
                corect = true;
            }
        }
        string word = new string(c);
        theText.text = word;
        if (corect == false)
        {
            viata--;
            health.text = viata.ToString();
        }
    }
    /// <summary>
    /// Same logic as LeftShift+Alpha8. With "noël", it gives "n_ël".
    /// </summary>
    public void ë_OnClick()
    {
        corect = false;
        for (int i = 0; i < cuvant.Length; i++)
        {
            if (cuvant[i] == 'ë')
            {
                c[i] = 'ë';
                corect = true;
            }
        }
        string word = new string(c);
        theText.text = word;
        if (corect == false)
        {
            viata--;
            health.text = viata.ToString();
        }
    }
    /// <summary>
    /// Same logic as LeftShift+Alpha9. With "île", it is a hit on the first letter.
    /// </summary>
    public void î_OnClick()
    {
        corect = false;
        for (int i = 0; i < cuvant.Length; i++)
        {
            if (cuvant[i] == 'î')
            {
                c[i] = 'î';
                corect = true;
            }
        }
        string word = new string(c);
        theText.text = word;
        if (corect == false)
        {
            viata--;
            health.text = viata.ToString();
        }
    }
    /// <summary>
    /// Same logic as LeftShift+Alpha0. With "maïs", it gives "m_ïs".
    /// </summary>
    public void ï_OnClick()
    {
        corect = false;
        for (int i = 0; i < cuvant.Length; i++)
        {
            if (cuvant[i] == 'ï')
            {
                c[i] = 'ï';
                corect = true;
            }
        }
        string word = new string(c);
        theText.text = word;
        if (corect == false)
        {
            viata--;
            health.text = viata.ToString();
        }
    }
    /// <summary>
    /// Same logic as LeftAlt+Alpha1. With "hôtel", shown as "h___l", it gives "hô__l".
    /// </summary>
    public void ô_OnClick()
    {
        corect = false;
        for (int i = 0; i < cuvant.Length; i++)
        {
            if (cuvant[i] == 'ô')
            {
                c[i] = 'ô';
                corect = true;
            }
        }
        string word = new string(c);
        theText.text = word;
        if (corect == false)
        {
            viata--;
            health.text = viata.ToString();
        }
    }
    /// <summary>
    /// Same logic as LeftAlt+Alpha2. With "cœur", it gives "cœ_r".
    /// </summary>
    public void œ_OnClick()
    {
        corect = false;
        for (int i = 0; i < cuvant.Length; i++)
        {
            if (cuvant[i] == 'œ')
            {
                c[i] = 'œ';
                corect = true;
            }
        }
        string word = new string(c);
        theText.text = word;
        if (corect == false)
        {
            viata--;
            health.text = viata.ToString();
        }
    }
    /// <summary>
    /// Same logic as LeftAlt+Alpha3. In "où", 'ù' is the last letter and is always shown.
    /// </summary>
    public void ù_OnClick()
    {
        corect = false;
        for (int i = 0; i < cuvant.Length; i++)
        {
            if (cuvant[i] == 'ù')
            {
                c[i] = 'ù';
                corect = true;
            }
        }
        string word = new string(c);
        theText.text = word;
        if (corect == false)
        {
            viata--;
            health.text = viata.ToString();
        }
    }
    /// <summary>
    /// Same logic as LeftAlt+Alpha4. With "flûte", it gives "f_û_e".
    /// </summary>
    public void û_OnClick()
    {
        corect = false;
        for (int i = 0; i < cuvant.Length; i++)
        {
            if (cuvant[i] == 'û')
            {
                c[i] = 'û';
                corect = true;
            }
        }
        string word = new string(c);
        theText.text = word;
        if (corect == false)
        {
            viata--;
            health.text = viata.ToString();
        }
    }
    /// <summary>
    /// Same logic as LeftAlt+Alpha5. A miss costs one life, as every other guess does.
    /// </summary>
    public void ü_OnClick()
    {
        corect = false;
        for (int i = 0; i < cuvant.Length; i++)
        {
            if (cuvant[i] == 'ü')
            {
                c[i] = 'ü';
                corect = true;
            }
        }
        string word = new string(c);
        theText.text = word;
        if (corect == false)
        {
            viata--;
            health.text = viata.ToString();
        }
    }
    /// <summary>
    /// Same logic as LeftAlt+Alpha6. Only the exact character 'ÿ' in cuvant counts as a hit.
    /// </summary>
    public void ÿ_OnClick()
    {
        corect = false;
        for (int i = 0; i < cuvant.Length; i++)
        {
            if (cuvant[i] == 'ÿ')
            {
                c[i] = 'ÿ';
                corect = true;
            }
        }
        string word = new string(c);
        theText.text = word;
        if (corect == false)
        {
            viata--;
            health.text = viata.ToString();
        }
    }
    /// <summary>
    /// Same logic as LeftShift+Alpha5. With "château" shown as "c_____u", it gives "c_â___u".
    /// </summary>
    public void â_OnClick()
    {
        corect = false;
        for (int i = 0; i < cuvant.Length; i++)
        {
            if (cuvant[i] == 'â')
            {
                c[i] = 'â';
                corect = true;
            }
        }
        string word = new string(c);
        theText.text = word;
        if (corect == false)
        {
            viata--;
            health.text = viata.ToString();
        }
    }

}
