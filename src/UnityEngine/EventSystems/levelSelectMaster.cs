/*
 * Drives a level-select menu of one hundred level buttons split across ten group objects, only one
 * of which is shown at a time. On Start it sets the arrow states, counts fully completed groups of
 * ten from the static dataStorage flags, makes whole later groups clickable from that count, and
 * recolours each completed level's button. The arrow buttons call screenLeft and screenRight,
 * which step the shared screen index between 1 and 10 and then call checkScreen to show the
 * matching group. Every level button calls goToLevel, which turns the clicked button's name into a
 * scene build index and loads it.
 */
using static DataHog;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace UnityEngine.EventSystems
{ 
    /// <summary>
    /// Holds the menu state for one scene: the inspector-assigned arrow and group objects, the
    /// current screen index and the completed-group count. Each group object must keep its ten
    /// level buttons as children 1 to 10, because unlockLevels and assignCompleted index them that
    /// way. Both call GetComponent&lt;Button&gt; on each of those children, so a child without a
    /// Button gives null and the following property access throws.
    /// </summary>
    public class levelSelectMaster : MonoBehaviour
    {
        // level select menu control script
        // buttons control each level access, clicking level one loads scene
        // clickoing right and left moves the level select menu one set either way

        public GameObject moveLeft;
        /// <summary>
        /// Arrow object that steps to the next group. screenRight hides it on reaching screen 10,
        /// and screenLeft shows it again on the step back to 9.
        /// </summary>
        public GameObject moveRight;
        /// <summary>
        /// Group object for levels 1 to 10. unlockLevels never touches it, so its buttons keep
        /// whatever interactable state the scene gives them, while assignCompleted still recolours
        /// them.
        /// </summary>
        public GameObject lvs1_10;
        /// <summary>
        /// This group and every group below it must hold its buttons at child indices 1 to 10 in
        /// level order, because the level number is matched to the child index by position. For
        /// example, level 14 is child 4 of this object.
        /// </summary>
        public GameObject lvs11_20;
        public GameObject lvs21_30;
        public GameObject lvs31_40;
        public GameObject lvs41_50;
        public GameObject lvs51_60;
        public GameObject lvs61_70;
        public GameObject lvs71_80;
        public GameObject lvs81_90;
        /// <summary>
        /// The last group. unlockLevels opens it only when levelCounter is exactly 90, and
        /// assignCompleted colours it from flags 91 to 100.
        /// </summary>
        public GameObject lvs91_100; // 10 level screens 

        /// <summary>
        /// Public, so it is set in the inspector. It becomes only the normal colour of a completed
        /// button; the highlighted, pressed and disabled colours are left as they were.
        /// </summary>
        public Color completedColor; // the color of completd levels

        /// <summary>
        /// Scratch copy reused by every block of assignCompleted. ColorBlock is a struct, so
        /// editing cb changes nothing on a button until cb is written back through that button's
        /// colors property.
        /// </summary>
        private ColorBlock cb; // colour block to change button colours. 
        /// <summary>
        /// Set only in goToLevel from the clicked object's name. No other method reads it, so it
        /// carries nothing useful between clicks.
        /// </summary>
        private string buttonName; // the name of the level to go to, unity registers level by number!
        /// <summary>
        /// screenLeft and screenRight keep this value in the range 1 to 10. checkScreen maps it to
        /// a group, from 1 for lvs1_10 up to 10 for lvs91_100. The starting value of 1 matches
        /// Start hiding the left arrow.
        /// </summary>
        private int screen = 1; // this variable controls the menu, moving it one screen at a time either way
        /// <summary>
        /// Starts at the int default of 0 and grows by 10 for each fully completed group among
        /// levels 1 to 90. It therefore only ever holds 0, 10, 20 and so on up to 90, the exact
        /// values unlockLevels compares it against.
        /// </summary>
        private int levelCounter; // this will assist in hiding buttons       
        
        /// <summary>
        /// Runs once when the component starts. Group visibility is not set here, so the scene must
        /// begin with only lvs1_10 active to match screen 1. checkScreen runs for the first time
        /// only after an arrow press.
        /// </summary>
        private void Start()
        {
            // Screen starts at 1, which has no group to its left.
            moveLeft.SetActive(false); // define UI status initialy,set left button to inactive.
            moveRight.SetActive(true); // set right button to active.
            // Must run before unlockLevels, which reads the levelCounter this fills in. Swapping
            // the two calls would leave the counter at 0 and unlock nothing. It also adds to
            // levelCounter without resetting it, so a second call would double the count.
            levelCounterHack();
            unlockLevels();
            // Does not depend on the counter. It reads the per-level flags directly, so it can
            // colour a completed level even in a group that unlockLevels left locked.
            assignCompleted(); 
        }

        /// <summary>
        /// Wired to the click event of every level button. Each button's object name must be its
        /// level number written as digits, for example 1 for the first button.
        /// </summary>
        public void goToLevel() // called by buttons to go to the appropriate level.
        {
            // Reads the object the EventSystem last selected, which is the clicked button when the
            // click selects it. If nothing is selected the property is null and the .name access
            // throws.
            buttonName = EventSystem.current.currentSelectedGameObject.name; // convert string into name of button
            // int.Parse throws a FormatException if the name holds anything other than an integer,
            // such as letters or a suffix.
            int levelNum = int.Parse(buttonName); // convert the name into an int
            // The build index is the level number plus 3. For example, the button named 7 loads
            // scene index 10. The build settings list must therefore hold the level scenes in
            // order from index 4, with three other scenes at indices 0 to 3.
            levelNum += 3;                                                  // it just refuses to load all levels, yet again
            // LoadScene by index in the default single mode replaces the current scene, so this
            // menu and its state are unloaded with it.
            SceneManager.LoadScene(levelNum); // call the scene at the corrsponding level index.
        }

        /// <summary>
        /// Bound to the left arrow. screen is decremented before the arrow checks, so the checks
        /// see the new value. That order is what lets the step from 2 to 1 hide the left arrow in
        /// the same press.
        /// </summary>
        public void screenLeft() // called to move select controls one dest to the left.
        {
            // At screen 1 the index stays 1, so a press there changes nothing except rerunning the
            // checks below.
            if (screen !=1) // ensure not going too far left
            {
                screen -= 1;
            }            
            // The branches only ever switch an arrow on or off. For screens 2 to 8 neither arrow
            // changes, because both are already visible on those screens.
            if (screen ==1) // disable left button at first screen
            {
                moveLeft.SetActive(false);
            }
            else if (screen == 9) // enable right button
            {
                // screen is 9 here only after a step down from 10. That step restores the right
                // arrow that screenRight hid at 10.
                moveRight.SetActive(true);
            }
            // Called on every press, even when screen did not change, so the visible group always
            // matches the index afterwards.
            checkScreen();
        }

        /// <summary>
        /// Bound to the right arrow. Mirrors screenLeft with the upper bound 10: it increments
        /// first, then adjusts the arrows for the new screen.
        /// </summary>
        public void screenRight() // called to move select controlls one dest to the right.
        {
            // At 10 the index is left alone, so screen can never go past the ten groups
            // checkScreen handles.
            if (screen != 10) //ensure not going too far right
            {
                screen += 1;
            }
            // screen is 2 here only after a step up from 1, the one move that needs the left arrow
            // restored.
            if (screen == 2) // enable left button
            {
                moveLeft.SetActive(true);
            }
            else if (screen == 10) // disable right button 
            {
                // On the step from 9 to 10 the right arrow is hidden, because no group lies beyond
                // lvs91_100.
                moveRight.SetActive(false);
            }
            // As in screenLeft, this applies the new index to the group objects.
            checkScreen();
        }

        /// <summary>
        /// Public and additive: each call adds to the existing levelCounter. It relies on being
        /// called once, from Start, while the counter is still 0.
        /// </summary>
        public void levelCounterHack() // this will determine how many levels a player has completed
        {
            // A group counts only if all ten of its flags are true. If level 7 is unfinished while
            // 1 to 6 and 8 to 10 are done, this block adds nothing.
            if (dataStorage.lv1Completed && dataStorage.lv2Completed && dataStorage.lv3Completed && dataStorage.lv4Completed
                && dataStorage.lv5Completed && dataStorage.lv6Completed && dataStorage.lv7Completed && dataStorage.lv8Completed
                && dataStorage.lv9Completed && dataStorage.lv10Completed)
            {
                // Worked case: if levels 1 to 20 are all done, this block adds 10 and the next
                // adds 10, giving a counter of 20.
                levelCounter += 10;
            }
            // Each block is tested on its own, not only after the block before it passes. So
            // levels 11 to 20 done with 1 to 10 incomplete still gives a counter of 10.
            if (dataStorage.lv11Completed && dataStorage.lv12Completed && dataStorage.lv13Completed && dataStorage.lv14Completed
                && dataStorage.lv15Completed && dataStorage.lv16Completed && dataStorage.lv17Completed && dataStorage.lv18Completed
                && dataStorage.lv19Completed && dataStorage.lv20Completed) 
            {
                levelCounter += 10;
            }
            // Blocks are summed, not ranked, so the counter says how many groups are complete, not
            // which ones. Groups 1 to 10 and 21 to 30 complete gives 20, the same as 1 to 20.
            if (dataStorage.lv21Completed && dataStorage.lv22Completed && dataStorage.lv23Completed && dataStorage.lv24Completed
                && dataStorage.lv25Completed && dataStorage.lv26Completed && dataStorage.lv27Completed && dataStorage.lv28Completed
                && dataStorage.lv29Completed && dataStorage.lv30Completed)
            {
                levelCounter += 10;
            }
            // Nine blocks cover levels 1 to 90. Flags 91 to 100 are not read in this method, so
            // the counter tops out at 90.
            if (dataStorage.lv31Completed && dataStorage.lv32Completed && dataStorage.lv33Completed && dataStorage.lv34Completed
                && dataStorage.lv35Completed && dataStorage.lv36Completed && dataStorage.lv37Completed && dataStorage.lv38Completed
                && dataStorage.lv39Completed && dataStorage.lv40Completed)
            {
                levelCounter += 10;
            }
            // A fifth complete group, levels 41 to 50, brings the counter to 50 only if four other
            // blocks also passed.
            if (dataStorage.lv41Completed && dataStorage.lv42Completed && dataStorage.lv43Completed && dataStorage.lv44Completed
                && dataStorage.lv45Completed && dataStorage.lv46Completed && dataStorage.lv47Completed && dataStorage.lv48Completed
                && dataStorage.lv49Completed && dataStorage.lv50Completed)
            {
                levelCounter += 10;
            }
            // The && operator stops at the first false flag in a block, so a block with an early
            // unfinished level reads fewer flags. The result is the same either way.
            if (dataStorage.lv51Completed && dataStorage.lv52Completed && dataStorage.lv53Completed && dataStorage.lv54Completed
                && dataStorage.lv55Completed && dataStorage.lv56Completed && dataStorage.lv57Completed && dataStorage.lv58Completed
                && dataStorage.lv59Completed && dataStorage.lv60Completed)
            {
                levelCounter += 10;
            }
            // Levels 61 to 70. Like every block here, it adds exactly 10 or nothing.
            if (dataStorage.lv61Completed && dataStorage.lv62Completed && dataStorage.lv63Completed && dataStorage.lv64Completed
                && dataStorage.lv65Completed && dataStorage.lv66Completed && dataStorage.lv67Completed && dataStorage.lv68Completed
                && dataStorage.lv69Completed && dataStorage.lv70Completed)
            {
                levelCounter += 10;
            }
            // Levels 71 to 80. Passing this block alone, with every other block failing, gives a
            // counter of 10, which unlocks only lvs11_20.
            if (dataStorage.lv71Completed && dataStorage.lv72Completed && dataStorage.lv73Completed && dataStorage.lv74Completed
                && dataStorage.lv75Completed && dataStorage.lv76Completed && dataStorage.lv77Completed && dataStorage.lv78Completed
                && dataStorage.lv79Completed && dataStorage.lv80Completed)
            {
                levelCounter += 10;
            }
            // Last block checked, covering levels 81 to 90.
            if (dataStorage.lv81Completed && dataStorage.lv82Completed && dataStorage.lv83Completed && dataStorage.lv84Completed
                && dataStorage.lv85Completed && dataStorage.lv86Completed && dataStorage.lv87Completed && dataStorage.lv88Completed
                && dataStorage.lv89Completed && dataStorage.lv90Completed)
            {
                // With all nine blocks complete, this add brings the counter to 90, the one value
                // that makes unlockLevels open lvs91_100.
                levelCounter += 10;
            }

        }
        /// <summary>
        /// Reads levelCounter, so it must run after levelCounterHack. At most one branch runs,
        /// chosen by the counter's value; a counter of 0 matches none and leaves every button in
        /// its scene state. Buttons are only made interactable here, never disabled, so any locked
        /// state must come from the scene.
        /// </summary>
        public void unlockLevels() // unlocks the next set of levels to play, on the level select menu
        {
            // The branches test equality, not a range. This works because the counter is always a
            // multiple of 10 from 0 to 90. A value of n unlocks the first n/10 groups after
            // lvs1_10; for example, 30 unlocks lvs11_20, lvs21_30 and lvs31_40.
            if (levelCounter ==10) // if player has completed 10 levels, unlock 11-20
            {
                // i runs from 1 to 10 inclusive, so child 0 is skipped. A group with fewer than
                // eleven children makes GetChild throw when i passes its last index.
                for(int i = 1; i < 11; i++) // 11-20 occupy buttons 2-11, due to the back button.
                {
                    // The Button found is the one on the child, not on the group object. It is
                    // looked up again on each pass of the loop.
                    lvs11_20.gameObject.transform.GetChild(i).GetComponent<Button>().interactable = true;
                }
            }
            else if (levelCounter ==20) // else if player has completed 20 levels, unlock 21-30, etc..
            {
                // Each higher branch repeats every lower group's line instead of falling through.
                // Adding a group means adding its line to this branch and to every branch after
                // it.
                for (int i = 1; i < 11; i++) 
                {
                    // On each pass, the same child index is opened in both groups. For example, i
                    // = 4 opens levels 14 and 24.
                    lvs11_20.gameObject.transform.GetChild(i).GetComponent<Button>().interactable = true;
                    lvs21_30.gameObject.transform.GetChild(i).GetComponent<Button>().interactable = true;
                }
            }
            else if (levelCounter ==30)
            {
                // Counter 30: three groups are opened at each child index, 30 buttons over ten
                // passes.
                for (int i = 1; i < 11; i++)
                {
                    lvs11_20.gameObject.transform.GetChild(i).GetComponent<Button>().interactable =true;
                    lvs21_30.gameObject.transform.GetChild(i).GetComponent<Button>().interactable = true;
                    lvs31_40.gameObject.transform.GetChild(i).GetComponent<Button>().interactable = true;
                }
            }
            else if (levelCounter == 40)
            {
                // Counter 40 opens levels 11 to 50.
                for (int i = 1; i < 11; i++)
                {
                    lvs11_20.gameObject.transform.GetChild(i).GetComponent<Button>().interactable = true;
                    lvs21_30.gameObject.transform.GetChild(i).GetComponent<Button>().interactable = true;
                    lvs31_40.gameObject.transform.GetChild(i).GetComponent<Button>().interactable = true;
                    lvs41_50.gameObject.transform.GetChild(i).GetComponent<Button>().interactable = true;
                }
            }
            else if (levelCounter == 50)
            {
                // Counter 50 opens levels 11 to 60.
                for (int i = 1; i < 11; i++)
                {
                    lvs11_20.gameObject.transform.GetChild(i).GetComponent<Button>().interactable = true;
                    lvs21_30.gameObject.transform.GetChild(i).GetComponent<Button>().interactable = true;
                    lvs31_40.gameObject.transform.GetChild(i).GetComponent<Button>().interactable = true;
                    lvs41_50.gameObject.transform.GetChild(i).GetComponent<Button>().interactable = true;
                    lvs51_60.gameObject.transform.GetChild(i).GetComponent<Button>().interactable = true;
                }
            }
            else if (levelCounter == 60)
            {
                // Counter 60 opens levels 11 to 70.
                for (int i = 1; i < 11; i++)
                {
                    lvs11_20.gameObject.transform.GetChild(i).GetComponent<Button>().interactable = true;
                    lvs21_30.gameObject.transform.GetChild(i).GetComponent<Button>().interactable = true;
                    lvs31_40.gameObject.transform.GetChild(i).GetComponent<Button>().interactable = true;
                    lvs41_50.gameObject.transform.GetChild(i).GetComponent<Button>().interactable = true;
                    lvs51_60.gameObject.transform.GetChild(i).GetComponent<Button>().interactable = true;
                    lvs61_70.gameObject.transform.GetChild(i).GetComponent<Button>().interactable = true;
                }
            }
            else if (levelCounter == 70)
            {
                // Counter 70 opens levels 11 to 80.
                for (int i = 1; i < 11; i++)
                {
                    lvs11_20.gameObject.transform.GetChild(i).GetComponent<Button>().interactable = true;
                    lvs21_30.gameObject.transform.GetChild(i).GetComponent<Button>().interactable = true;
                    lvs31_40.gameObject.transform.GetChild(i).GetComponent<Button>().interactable = true;
                    lvs41_50.gameObject.transform.GetChild(i).GetComponent<Button>().interactable = true;
                    lvs51_60.gameObject.transform.GetChild(i).GetComponent<Button>().interactable = true;
                    lvs61_70.gameObject.transform.GetChild(i).GetComponent<Button>().interactable = true;
                    lvs71_80.gameObject.transform.GetChild(i).GetComponent<Button>().interactable = true;
                }
            }
            else if (levelCounter == 80)
            {
                // Counter 80 opens levels 11 to 90, leaving lvs91_100 in its scene state.
                for (int i = 1; i < 11; i++)
                {
                    lvs11_20.gameObject.transform.GetChild(i).GetComponent<Button>().interactable = true;
                    lvs21_30.gameObject.transform.GetChild(i).GetComponent<Button>().interactable = true;
                    lvs31_40.gameObject.transform.GetChild(i).GetComponent<Button>().interactable = true;
                    lvs41_50.gameObject.transform.GetChild(i).GetComponent<Button>().interactable = true;
                    lvs51_60.gameObject.transform.GetChild(i).GetComponent<Button>().interactable = true;
                    lvs61_70.gameObject.transform.GetChild(i).GetComponent<Button>().interactable = true;
                    lvs71_80.gameObject.transform.GetChild(i).GetComponent<Button>().interactable = true;
                    lvs81_90.gameObject.transform.GetChild(i).GetComponent<Button>().interactable = true;
                }
            }
            else if (levelCounter == 90)
            {
                // Counter 90, the maximum levelCounterHack can reach, opens every group from
                // lvs11_20 through lvs91_100, 90 buttons in total.
                for (int i = 1; i < 11; i++)
                {
                    lvs11_20.gameObject.transform.GetChild(i).GetComponent<Button>().interactable = true;
                    lvs21_30.gameObject.transform.GetChild(i).GetComponent<Button>().interactable = true;
                    lvs31_40.gameObject.transform.GetChild(i).GetComponent<Button>().interactable = true;
                    lvs41_50.gameObject.transform.GetChild(i).GetComponent<Button>().interactable = true;
                    lvs51_60.gameObject.transform.GetChild(i).GetComponent<Button>().interactable = true;
                    lvs61_70.gameObject.transform.GetChild(i).GetComponent<Button>().interactable = true;
                    lvs71_80.gameObject.transform.GetChild(i).GetComponent<Button>().interactable = true;
                    lvs81_90.gameObject.transform.GetChild(i).GetComponent<Button>().interactable = true;
                    lvs91_100.gameObject.transform.GetChild(i).GetComponent<Button>().interactable = true;
                }
            }
        }
        /// <summary>
        /// Shows the group matching screen and hides the other nine, so exactly one group is active
        /// after each call for screens 1 to 10. Any other value matches no branch and leaves
        /// visibility unchanged. Deactivating a group also hides its child buttons without changing
        /// their interactable flags.
        /// </summary>
        public void checkScreen() // used when moving the menu left or right, stretched output
        {
            // Every branch sets all ten objects, not just the old and new ones, so the method does
            // not need to know which screen was shown before.
            if (screen == 1)
            {
                // Screen 1, reached only by screenLeft stepping down from 2, since Start does not
                // call this method.
                lvs1_10.SetActive(true);
                lvs11_20.SetActive(false);
                lvs21_30.SetActive(false);
                lvs31_40.SetActive(false);
                lvs41_50.SetActive(false);
                lvs51_60.SetActive(false);
                lvs61_70.SetActive(false);
                lvs71_80.SetActive(false);
                lvs81_90.SetActive(false);
                lvs91_100.SetActive(false);
            }
            else if (screen == 2)
            {
                // Screen 2, reached from 1 by screenRight or from 3 by screenLeft.
                lvs1_10.SetActive(false);
                lvs11_20.SetActive(true);
                lvs21_30.SetActive(false);
                lvs31_40.SetActive(false);
                lvs41_50.SetActive(false);
                lvs51_60.SetActive(false);
                lvs61_70.SetActive(false);
                lvs71_80.SetActive(false);
                lvs81_90.SetActive(false);
                lvs91_100.SetActive(false);
            }
            else if (screen == 3)
            {
                // The pattern for screen n: the nth group field is set true and all others false.
                // Here n is 3, showing levels 21 to 30.
                lvs1_10.SetActive(false);
                lvs11_20.SetActive(false);
                lvs21_30.SetActive(true);
                lvs31_40.SetActive(false);
                lvs41_50.SetActive(false);
                lvs51_60.SetActive(false);
                lvs61_70.SetActive(false);
                lvs71_80.SetActive(false);
                lvs81_90.SetActive(false);
                lvs91_100.SetActive(false);
            }
            else if (screen == 4)
            {
                // Screen 4 shows levels 31 to 40.
                lvs1_10.SetActive(false);
                lvs11_20.SetActive(false);
                lvs21_30.SetActive(false);
                lvs31_40.SetActive(true);
                lvs41_50.SetActive(false);
                lvs51_60.SetActive(false);
                lvs61_70.SetActive(false);
                lvs71_80.SetActive(false);
                lvs81_90.SetActive(false);
                lvs91_100.SetActive(false);
            }
            else if (screen == 5)
            {
                // Screen 5 shows levels 41 to 50.
                lvs1_10.SetActive(false);
                lvs11_20.SetActive(false);
                lvs21_30.SetActive(false);
                lvs31_40.SetActive(false);
                lvs41_50.SetActive(true);
                lvs51_60.SetActive(false);
                lvs61_70.SetActive(false);
                lvs71_80.SetActive(false);
                lvs81_90.SetActive(false);
                lvs91_100.SetActive(false);
            }
            else if (screen == 6)
            {
                // Screen 6 shows levels 51 to 60.
                lvs1_10.SetActive(false);
                lvs11_20.SetActive(false);
                lvs21_30.SetActive(false);
                lvs31_40.SetActive(false);
                lvs41_50.SetActive(false);
                lvs51_60.SetActive(true);
                lvs61_70.SetActive(false);
                lvs71_80.SetActive(false);
                lvs81_90.SetActive(false);
                lvs91_100.SetActive(false);
            }
            else if (screen == 7)
            {
                // Screen 7 shows levels 61 to 70.
                lvs1_10.SetActive(false);
                lvs11_20.SetActive(false);
                lvs21_30.SetActive(false);
                lvs31_40.SetActive(false);
                lvs41_50.SetActive(false);
                lvs51_60.SetActive(false);
                lvs61_70.SetActive(true);
                lvs71_80.SetActive(false);
                lvs81_90.SetActive(false);
                lvs91_100.SetActive(false);
            }
            else if (screen == 8)
            {
                // Screen 8 shows levels 71 to 80.
                lvs1_10.SetActive(false);
                lvs11_20.SetActive(false);
                lvs21_30.SetActive(false);
                lvs31_40.SetActive(false);
                lvs41_50.SetActive(false);
                lvs51_60.SetActive(false);
                lvs61_70.SetActive(false);
                lvs71_80.SetActive(true);
                lvs81_90.SetActive(false);
                lvs91_100.SetActive(false);
            }
            else if (screen == 9)
            {
                // Screen 9 is where screenLeft lands when stepping back from 10, the same press
                // that restores the right arrow.
                lvs1_10.SetActive(false);
                lvs11_20.SetActive(false);
                lvs21_30.SetActive(false);
                lvs31_40.SetActive(false);
                lvs41_50.SetActive(false);
                lvs51_60.SetActive(false);
                lvs61_70.SetActive(false);
                lvs71_80.SetActive(false);
                lvs81_90.SetActive(true);
                lvs91_100.SetActive(false);
            }
            else if (screen == 10)
            {
                // Screen 10, the upper bound screenRight keeps, shows the last group, lvs91_100.
                lvs1_10.SetActive(false);
                lvs11_20.SetActive(false);
                lvs21_30.SetActive(false);
                lvs31_40.SetActive(false);
                lvs41_50.SetActive(false);
                lvs51_60.SetActive(false);
                lvs61_70.SetActive(false);
                lvs71_80.SetActive(false);
                lvs81_90.SetActive(false);
                lvs91_100.SetActive(true);
            }
        }
        /// <summary>
        /// Recolours the button of each completed level, with one if-block per level from 1 to 100.
        /// Level n lives in group (n-1)/10, counting from 0, at child ((n-1) mod 10)+1. For
        /// example, level 57 is child 7 of lvs51_60. Only completed levels are touched, so an
        /// unfinished level keeps its scene colour.
        /// </summary>
        public void assignCompleted()
        {
            // A completed level is coloured whether or not its group is interactable, so a locked
            // group can still show coloured buttons.
            if (dataStorage.lv1Completed)
            {
                // Child 1 is level 1, the same index at which unlockLevels starts its loop.
                cb = lvs1_10.gameObject.transform.GetChild(1).GetComponent<Button>().colors;
                // Only the resting colour changes; the hover and press colours stay as set on the
                // button.
                cb.normalColor = completedColor;
                // Assigning colors back applies the edited copy. Without this line, the change to
                // cb would never reach the button.
                lvs1_10.gameObject.transform.GetChild(1).GetComponent<Button>().colors = cb;
            }
            // The three steps repeat in every block: read the ColorBlock, set normalColor, write
            // it back.
            if (dataStorage.lv2Completed)
            {
                cb = lvs1_10.gameObject.transform.GetChild(2).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs1_10.gameObject.transform.GetChild(2).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv3Completed)
            {
                cb = lvs1_10.gameObject.transform.GetChild(3).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs1_10.gameObject.transform.GetChild(3).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv4Completed)
            {
                cb = lvs1_10.gameObject.transform.GetChild(4).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs1_10.gameObject.transform.GetChild(4).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv5Completed) 
            {
                cb = lvs1_10.gameObject.transform.GetChild(5).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs1_10.gameObject.transform.GetChild(5).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv6Completed)
            {
                cb = lvs1_10.gameObject.transform.GetChild(6).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs1_10.gameObject.transform.GetChild(6).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv7Completed)
            {
                cb = lvs1_10.gameObject.transform.GetChild(7).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs1_10.gameObject.transform.GetChild(7).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv8Completed)
            {
                cb = lvs1_10.gameObject.transform.GetChild(8).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs1_10.gameObject.transform.GetChild(8).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv9Completed)
            {
                cb = lvs1_10.gameObject.transform.GetChild(9).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs1_10.gameObject.transform.GetChild(9).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv10Completed)
            {
                // Level 10 is child 10, the last of the ten button children in a group.
                cb = lvs1_10.gameObject.transform.GetChild(10).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs1_10.gameObject.transform.GetChild(10).GetComponent<Button>().colors = cb;
            }
            // Level 11 moves to the next group and restarts at child 1. Every group repeats this
            // child numbering.
            if (dataStorage.lv11Completed)
            {
                cb = lvs11_20.gameObject.transform.GetChild(1).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs11_20.gameObject.transform.GetChild(1).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv12Completed)
            {
                cb = lvs11_20.gameObject.transform.GetChild(2).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs11_20.gameObject.transform.GetChild(2).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv13Completed)
            {
                cb = lvs11_20.gameObject.transform.GetChild(3).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs11_20.gameObject.transform.GetChild(3).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv14Completed)
            {
                cb = lvs11_20.gameObject.transform.GetChild(4).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs11_20.gameObject.transform.GetChild(4).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv15Completed)
            {
                cb = lvs11_20.gameObject.transform.GetChild(5).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs11_20.gameObject.transform.GetChild(5).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv16Completed)
            {
                cb = lvs11_20.gameObject.transform.GetChild(6).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs11_20.gameObject.transform.GetChild(6).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv17Completed)
            {
                cb = lvs11_20.gameObject.transform.GetChild(7).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs11_20.gameObject.transform.GetChild(7).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv18Completed)
            {
                cb = lvs11_20.gameObject.transform.GetChild(8).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs11_20.gameObject.transform.GetChild(8).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv19Completed)
            {
                cb = lvs11_20.gameObject.transform.GetChild(9).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs11_20.gameObject.transform.GetChild(9).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv20Completed)
            {
                // Level 20: (20-1)/10 = 1 picks the second group, lvs11_20, and (20-1) mod 10 + 1
                // = 10 picks child 10.
                cb = lvs11_20.gameObject.transform.GetChild(10).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs11_20.gameObject.transform.GetChild(10).GetComponent<Button>().colors = cb;
            }
            // Blocks are independent, so level 21 is coloured even when levels 1 to 20 are
            // incomplete.
            if (dataStorage.lv21Completed)
            {
                cb = lvs21_30.gameObject.transform.GetChild(1).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs21_30.gameObject.transform.GetChild(1).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv22Completed)
            {
                cb = lvs21_30.gameObject.transform.GetChild(2).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs21_30.gameObject.transform.GetChild(2).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv23Completed)
            {
                cb = lvs21_30.gameObject.transform.GetChild(3).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs21_30.gameObject.transform.GetChild(3).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv24Completed)
            {
                cb = lvs21_30.gameObject.transform.GetChild(4).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs21_30.gameObject.transform.GetChild(4).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv25Completed)
            {
                cb = lvs21_30.gameObject.transform.GetChild(5).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs21_30.gameObject.transform.GetChild(5).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv26Completed)
            {
                cb = lvs21_30.gameObject.transform.GetChild(6).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs21_30.gameObject.transform.GetChild(6).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv27Completed)
            {
                cb = lvs21_30.gameObject.transform.GetChild(7).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs21_30.gameObject.transform.GetChild(7).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv28Completed)
            {
                cb = lvs21_30.gameObject.transform.GetChild(8).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs21_30.gameObject.transform.GetChild(8).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv29Completed)
            {
                cb = lvs21_30.gameObject.transform.GetChild(9).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs21_30.gameObject.transform.GetChild(9).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv30Completed)
            {
                cb = lvs21_30.gameObject.transform.GetChild(10).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs21_30.gameObject.transform.GetChild(10).GetComponent<Button>().colors = cb;
            }
            // Level 31 starts lvs31_40 at child 1.
            if (dataStorage.lv31Completed)
            {
                cb = lvs31_40.gameObject.transform.GetChild(1).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs31_40.gameObject.transform.GetChild(1).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv32Completed)
            {
                cb = lvs31_40.gameObject.transform.GetChild(2).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs31_40.gameObject.transform.GetChild(2).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv33Completed)
            {
                cb = lvs31_40.gameObject.transform.GetChild(3).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs31_40.gameObject.transform.GetChild(3).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv34Completed)
            {
                cb = lvs31_40.gameObject.transform.GetChild(4).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs31_40.gameObject.transform.GetChild(4).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv35Completed)
            {
                cb = lvs31_40.gameObject.transform.GetChild(5).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs31_40.gameObject.transform.GetChild(5).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv36Completed)
            {
                cb = lvs31_40.gameObject.transform.GetChild(6).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs31_40.gameObject.transform.GetChild(6).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv37Completed)
            {
                cb = lvs31_40.gameObject.transform.GetChild(7).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs31_40.gameObject.transform.GetChild(7).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv38Completed)
            {
                cb = lvs31_40.gameObject.transform.GetChild(8).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs31_40.gameObject.transform.GetChild(8).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv39Completed)
            {
                cb = lvs31_40.gameObject.transform.GetChild(9).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs31_40.gameObject.transform.GetChild(9).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv40Completed)
            {
                cb = lvs31_40.gameObject.transform.GetChild(10).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs31_40.gameObject.transform.GetChild(10).GetComponent<Button>().colors = cb;
            }
            // Level 41: (41-1)/10 = 4 picks lvs41_50, the fifth group.
            if (dataStorage.lv41Completed)
            {
                cb = lvs41_50.gameObject.transform.GetChild(1).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs41_50.gameObject.transform.GetChild(1).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv42Completed)
            {
                cb = lvs41_50.gameObject.transform.GetChild(2).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs41_50.gameObject.transform.GetChild(2).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv43Completed)
            {
                cb = lvs41_50.gameObject.transform.GetChild(3).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs41_50.gameObject.transform.GetChild(3).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv44Completed)
            {
                cb = lvs41_50.gameObject.transform.GetChild(4).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs41_50.gameObject.transform.GetChild(4).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv45Completed)
            {
                cb = lvs41_50.gameObject.transform.GetChild(5).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs41_50.gameObject.transform.GetChild(5).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv46Completed)
            {
                cb = lvs41_50.gameObject.transform.GetChild(6).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs41_50.gameObject.transform.GetChild(6).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv47Completed)
            {
                cb = lvs41_50.gameObject.transform.GetChild(7).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs41_50.gameObject.transform.GetChild(7).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv48Completed)
            {
                cb = lvs41_50.gameObject.transform.GetChild(8).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs41_50.gameObject.transform.GetChild(8).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv49Completed)
            {
                cb = lvs41_50.gameObject.transform.GetChild(9).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs41_50.gameObject.transform.GetChild(9).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv50Completed)
            {
                cb = lvs41_50.gameObject.transform.GetChild(10).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs41_50.gameObject.transform.GetChild(10).GetComponent<Button>().colors = cb;
            }
            // Level 51: (51-1)/10 = 5 picks lvs51_60, the sixth group, and (51-1) mod 10 + 1 = 1
            // picks child 1.
            if (dataStorage.lv51Completed)
            {
                cb = lvs51_60.gameObject.transform.GetChild(1).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs51_60.gameObject.transform.GetChild(1).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv52Completed)
            {
                cb = lvs51_60.gameObject.transform.GetChild(2).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs51_60.gameObject.transform.GetChild(2).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv53Completed)
            {
                cb = lvs51_60.gameObject.transform.GetChild(3).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs51_60.gameObject.transform.GetChild(3).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv54Completed)
            {
                cb = lvs51_60.gameObject.transform.GetChild(4).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs51_60.gameObject.transform.GetChild(4).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv55Completed)
            {
                cb = lvs51_60.gameObject.transform.GetChild(5).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs51_60.gameObject.transform.GetChild(5).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv56Completed)
            {
                cb = lvs51_60.gameObject.transform.GetChild(6).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs51_60.gameObject.transform.GetChild(6).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv57Completed)
            {
                cb = lvs51_60.gameObject.transform.GetChild(7).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs51_60.gameObject.transform.GetChild(7).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv58Completed)
            {
                cb = lvs51_60.gameObject.transform.GetChild(8).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs51_60.gameObject.transform.GetChild(8).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv59Completed)
            {
                cb = lvs51_60.gameObject.transform.GetChild(9).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs51_60.gameObject.transform.GetChild(9).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv60Completed)
            {
                cb = lvs51_60.gameObject.transform.GetChild(10).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs51_60.gameObject.transform.GetChild(10).GetComponent<Button>().colors = cb;
            }
            // Level 61 starts lvs61_70. This button can show as completed even when unlockLevels
            // left its group locked.
            if (dataStorage.lv61Completed)
            {
                cb = lvs61_70.gameObject.transform.GetChild(1).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs61_70.gameObject.transform.GetChild(1).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv62Completed)
            {
                cb = lvs61_70.gameObject.transform.GetChild(2).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs61_70.gameObject.transform.GetChild(2).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv63Completed)
            {
                cb = lvs61_70.gameObject.transform.GetChild(3).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs61_70.gameObject.transform.GetChild(3).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv64Completed)
            {
                cb = lvs61_70.gameObject.transform.GetChild(4).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs61_70.gameObject.transform.GetChild(4).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv65Completed)
            {
                cb = lvs61_70.gameObject.transform.GetChild(5).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs61_70.gameObject.transform.GetChild(5).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv66Completed)
            {
                cb = lvs61_70.gameObject.transform.GetChild(6).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs61_70.gameObject.transform.GetChild(6).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv67Completed)
            {
                cb = lvs61_70.gameObject.transform.GetChild(7).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs61_70.gameObject.transform.GetChild(7).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv68Completed)
            {
                cb = lvs61_70.gameObject.transform.GetChild(8).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs61_70.gameObject.transform.GetChild(8).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv69Completed)
            {
                cb = lvs61_70.gameObject.transform.GetChild(9).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs61_70.gameObject.transform.GetChild(9).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv70Completed)
            {
                cb = lvs61_70.gameObject.transform.GetChild(10).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs61_70.gameObject.transform.GetChild(10).GetComponent<Button>().colors = cb;
            }
            // Level 71 starts lvs71_80.
            if (dataStorage.lv71Completed)
            {
                cb = lvs71_80.gameObject.transform.GetChild(1).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs71_80.gameObject.transform.GetChild(1).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv72Completed)
            {
                cb = lvs71_80.gameObject.transform.GetChild(2).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs71_80.gameObject.transform.GetChild(2).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv73Completed)
            {
                cb = lvs71_80.gameObject.transform.GetChild(3).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs71_80.gameObject.transform.GetChild(3).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv74Completed)
            {
                cb = lvs71_80.gameObject.transform.GetChild(4).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs71_80.gameObject.transform.GetChild(4).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv75Completed)
            {
                cb = lvs71_80.gameObject.transform.GetChild(5).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs71_80.gameObject.transform.GetChild(5).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv76Completed)
            {
                cb = lvs71_80.gameObject.transform.GetChild(6).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs71_80.gameObject.transform.GetChild(6).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv77Completed)
            {
                cb = lvs71_80.gameObject.transform.GetChild(7).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs71_80.gameObject.transform.GetChild(7).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv78Completed)
            {
                cb = lvs71_80.gameObject.transform.GetChild(8).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs71_80.gameObject.transform.GetChild(8).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv79Completed)
            {
                cb = lvs71_80.gameObject.transform.GetChild(9).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs71_80.gameObject.transform.GetChild(9).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv80Completed)
            {
                cb = lvs71_80.gameObject.transform.GetChild(10).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs71_80.gameObject.transform.GetChild(10).GetComponent<Button>().colors = cb;
            }
            // Level 81 starts lvs81_90, the last group that levelCounterHack also counts.
            if (dataStorage.lv81Completed)
            {
                cb = lvs81_90.gameObject.transform.GetChild(1).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs81_90.gameObject.transform.GetChild(1).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv82Completed)
            {
                cb = lvs81_90.gameObject.transform.GetChild(2).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs81_90.gameObject.transform.GetChild(2).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv83Completed)
            {
                cb = lvs81_90.gameObject.transform.GetChild(3).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs81_90.gameObject.transform.GetChild(3).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv84Completed)
            {
                cb = lvs81_90.gameObject.transform.GetChild(4).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs81_90.gameObject.transform.GetChild(4).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv85Completed)
            {
                cb = lvs81_90.gameObject.transform.GetChild(5).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs81_90.gameObject.transform.GetChild(5).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv86Completed)
            {
                cb = lvs81_90.gameObject.transform.GetChild(6).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs81_90.gameObject.transform.GetChild(6).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv87Completed)
            {
                cb = lvs81_90.gameObject.transform.GetChild(7).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs81_90.gameObject.transform.GetChild(7).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv88Completed)
            {
                cb = lvs81_90.gameObject.transform.GetChild(8).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs81_90.gameObject.transform.GetChild(8).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv89Completed)
            {
                cb = lvs81_90.gameObject.transform.GetChild(9).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs81_90.gameObject.transform.GetChild(9).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv90Completed)
            {
                cb = lvs81_90.gameObject.transform.GetChild(10).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs81_90.gameObject.transform.GetChild(10).GetComponent<Button>().colors = cb;
            }
            // Flags 91 to 100 are read here and nowhere else in this class, since levelCounterHack
            // stops at 90.
            if (dataStorage.lv91Completed)
            {
                cb = lvs91_100.gameObject.transform.GetChild(1).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs91_100.gameObject.transform.GetChild(1).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv92Completed)
            {
                cb = lvs91_100.gameObject.transform.GetChild(2).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs91_100.gameObject.transform.GetChild(2).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv93Completed)
            {
                cb = lvs91_100.gameObject.transform.GetChild(3).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs91_100.gameObject.transform.GetChild(3).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv94Completed)
            {
                cb = lvs91_100.gameObject.transform.GetChild(4).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs91_100.gameObject.transform.GetChild(4).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv95Completed)
            {
                cb = lvs91_100.gameObject.transform.GetChild(5).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs91_100.gameObject.transform.GetChild(5).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv96Completed)
            {
                cb = lvs91_100.gameObject.transform.GetChild(6).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs91_100.gameObject.transform.GetChild(6).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv97Completed)
            {
                cb = lvs91_100.gameObject.transform.GetChild(7).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs91_100.gameObject.transform.GetChild(7).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv98Completed)
            {
                cb = lvs91_100.gameObject.transform.GetChild(8).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs91_100.gameObject.transform.GetChild(8).GetComponent<Button>().colors = cb;
            }
            if (dataStorage.lv99Completed)
            {
                cb = lvs91_100.gameObject.transform.GetChild(9).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs91_100.gameObject.transform.GetChild(9).GetComponent<Button>().colors = cb;
            }
            // Level 100 is the last flag read: (100-1)/10 = 9 picks lvs91_100 and (100-1) mod 10 +
            // 1 = 10 picks child 10.
            if (dataStorage.lv100Completed)
            {
                // Same read, edit and write-back as every block above, here on the final button of
                // the final group.
                cb = lvs91_100.gameObject.transform.GetChild(10).GetComponent<Button>().colors;
                cb.normalColor = completedColor;
                lvs91_100.gameObject.transform.GetChild(10).GetComponent<Button>().colors = cb;
            }
        }
    }
}
