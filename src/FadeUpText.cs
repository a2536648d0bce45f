/*
 * Picks a random praise message for this GameObject's Text and plays its fade-up animation. Start
 * caches the Animator and Text from the same object, which fadeUpEndText then uses: it writes the
 * message first and only then fires the FadeUp trigger.
 */
using UnityEngine;
using UnityEngine.UI;

public class FadeUpText : MonoBehaviour
{
    public Animator endTextAnim;
    private int randInt;
    private Text endText;

    // Start is called before the first frame update
    void Start()
    {
        // Overwrites any Animator assigned in the Inspector with the one on this GameObject.
        endTextAnim = GetComponent<Animator>();
        endText = GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    private void createEndText()
    {
        // The integer overload excludes the upper bound, so values run 1 to 17; 14 through 17 all
        // reach the last branch, making "Keep Going!" four times as likely as each other message.
        randInt = Random.Range(1, 18);
        if (randInt == 1)
        {
            endText.text = "Nice Job!";
        }

        if (randInt == 2)
        {
            endText.text = "You're Awesome!";
        }

        if (randInt == 3)
        {
            endText.text = "Amazing!";
        }

        if (randInt == 4)
        {
            endText.text = "Fantastic!";
        }

        if (randInt == 5)
        {
            endText.text = "Phenomenal!";
        }

        if (randInt == 6)
        {
            endText.text = "Outstanding!";
        }

        if (randInt == 7)
        {
            endText.text = "Impressive!";
        }

        if (randInt == 8)
        {
            endText.text = "Exceptional!";
        }

        if (randInt == 9)
        {
            endText.text = "Remarkable!";
        }

        if (randInt == 10)
        {
            endText.text = "Splendid!";
        }

        if (randInt == 11)
        {
            endText.text = "Magnificent!";
        }

        if (randInt == 12)
        {
            endText.text = "Incredible!";
        }

        if (randInt == 13)
        {
            endText.text = "Terrific!";
        }

        if (randInt >= 14)
        {
            endText.text = "Keep Going!";
        }
    }

    public void fadeUpEndText()
    {
        createEndText();
        endTextAnim.SetTrigger("FadeUp");
    }
}
