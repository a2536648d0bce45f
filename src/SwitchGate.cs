/*
 * Links a switch to a gate. Unlocking disables the gate's collider and swaps the gate and switch
 * sprites, and locking undoes this. The unlocked flag makes each method act only when the state
 * actually changes. Start caches the components, so it must run before either method is called.
 */
using UnityEngine;

public class SwitchGate : MonoBehaviour {

    public PlayerMovement playMove;
    public GameObject gate;
    public Sprite lockedGate;
    public Sprite unlockedGate;
    public Sprite lockedSwitch;
    public Sprite unlockedSwitch;

    BoxCollider2D boxColl;
    SpriteRenderer boxSR;
    SpriteRenderer thisSR;
    bool unlocked = false;
    // Use this for initialization
    void Start ()
    {
        boxColl = gate.GetComponent<BoxCollider2D>();
        boxSR = gate.GetComponent<SpriteRenderer>();
        thisSR = gameObject.GetComponent<SpriteRenderer>();
	}

    public void unlockGate()
    {
        if(unlocked == false)
        {
            // The collider is toggled rather than set, so its state stays correct only because of
            // the unlocked guard. The gate collider must start enabled for "locked" to mean
            // blocking.
            boxColl.enabled = !boxColl.enabled;
            boxSR.sprite = unlockedGate;
            thisSR.sprite = unlockedSwitch;
            unlocked = true;
           
            thisSR.color = new Color(0f, 255f, 0f, 1f);
            
        }
    }
    public void lockGate()
    {
        if (unlocked == true)
        {
            boxColl.enabled = !boxColl.enabled;
            boxSR.sprite = lockedGate;
            thisSR.sprite = lockedSwitch;
            unlocked = false;
            // Resets the switch tint with red and blue at 140/255 each and no green.
            thisSR.color = new Color(140f / 255f, 0f, 140f / 255f, 1f);
        }
    }
}
