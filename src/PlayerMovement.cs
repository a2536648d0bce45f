/*
 * Moves the player one 0.96 step for each key press while GameMaster allows it, and steps every
 * moving wall once after each move. Touching a wall locks every switch again, counts a try and
 * returns the player to the start. It also moves the blind objects away and brings them back two
 * seconds later unless the game is over. Touching a teleport, switch or objective calls that
 * object's script. The start position and the wall list are captured once in Start.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PlayerMovement : MonoBehaviour {

    private float positionX;
    private float positionY;
    private float playerStartX;
    private float playerStartY;
    private bool hasWalls=false;
    public GameObject player;
    public GameObject blind;
    public GameObject blindGrid;
    private GameObject[] wallArr;
    public GameMaster gameMaster;

    // Use this for initialization
    void Start()
    {
        // Wall hits send the player back to this position, so the object must be at its spawn
        // point when Start runs.
        playerStartX = transform.position.x;
        playerStartY = transform.position.y;

        // Walls are looked up only once, so moving walls created after Start are never stepped.
        if (GameObject.FindGameObjectWithTag("MovingWall") != null)
        {
            hasWalls = true;
            wallArr = GameObject.FindGameObjectsWithTag("MovingWall");
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Arrow keys and WASD do the same thing. The checks are separate ifs, so pressing two
        // direction keys in one frame makes two moves and steps the walls twice.
        if (gameMaster.canMove()&& !gameMaster.checkGameOver() && !gameMaster.getInPause())
        {

            if (Input.GetKeyDown("left") || Input.GetKeyDown("a"))
            {
                left();

            }
            if (Input.GetKeyDown("right") || Input.GetKeyDown("d"))
            {
                right();

            }

            if (Input.GetKeyDown("up") || Input.GetKeyDown("w"))
            {
                up();

            }

            if (Input.GetKeyDown("down") || Input.GetKeyDown("s"))
            {
                down();

            }
        }
    }


    /// <summary>
    /// The step size matches the 0.96 wall step in MovingWalls, which keeps the player and the
    /// walls on the same grid. The player moves first and the walls follow.
    /// </summary>
    public void left()
    {

        gameObject.transform.Translate(-.96f, 0f, 0f);
        if (hasWalls)
        {
            for (int i = 0; i < wallArr.Length; i++)
            {
                wallArr[i].GetComponent<MovingWalls>().move();
            }
        }
    }

    public void right()
    {
        gameObject.transform.Translate(.96f, 0f, 0f);
        if (hasWalls)
        {
            for (int i = 0; i < wallArr.Length; i++)
            {
                wallArr[i].GetComponent<MovingWalls>().move();
            }
        }
    }

    public void up()
    {
        gameObject.transform.Translate(0f, .96f, 0f);
        if (hasWalls)
        {
            for (int i = 0; i < wallArr.Length; i++)
            {
                wallArr[i].GetComponent<MovingWalls>().move();
            }
        }
    }

    public void down()
    {
        gameObject.transform.Translate(0f, -.96f, 0f);
        if (hasWalls)
        {
            for (int i = 0; i < wallArr.Length; i++)
            {
                wallArr[i].GetComponent<MovingWalls>().move();

            }
        }
    }




    /// <summary>
    /// Reads the object that is passed in, not this one, and also stores the value in positionX.
    /// </summary>
    public float getX(GameObject player)
    {
        positionX = player.transform.position.x;
        return positionX;
    }

    public float getY(GameObject player)
    {
        positionY = player.transform.position.y;
        return positionY;
    }

    void OnTriggerEnter2D(Collider2D coll)
    {
        if (coll.gameObject.tag == "Objective")
        {
            gameMaster.hasWon();
        }

        // Plain walls and moving walls both count as a failed attempt.
        if (coll.gameObject.tag == "Wall" || coll.gameObject.tag == "MovingWall")

        {

            // Every switch is locked again. lockGate does nothing on a switch that is already
            // locked, so its gate collider is not flipped twice.
            if (GameObject.FindGameObjectWithTag("Switch") != null)
            {
                GameObject[] switchArr = GameObject.FindGameObjectsWithTag("Switch");

                for (int i = 0; i < switchArr.Length; i++)
                {
                    switchArr[i].GetComponent<SwitchGate>().lockGate();
                }
            }


            

           

            

            gameMaster.increaseTries(); //increases the tries counter.

            transform.position = new Vector2(playerStartX, playerStartY); //teleport back to the start.

            // Both objects are looked up by tag on every hit, which replaces any values assigned
            // in the inspector. BlindGrid is optional, but Blind must exist.
            blind = GameObject.FindGameObjectWithTag("Blind");
            blindGrid = GameObject.FindGameObjectWithTag("BlindGrid");

            if (blindGrid != null)
            {
                blindGrid.transform.position = new Vector2(100, 100);
            }
            // The blind is parked at (100,100) during the two seconds, and respawnSight moves it
            // back to the origin.
            blind.transform.position = new Vector2(100f, 100f); //teleport the blind into oblivion.

            StartCoroutine(respawnSight()); //remove the blind.



        }

        // Teleport moves the object held in its own player field, not necessarily the collider
        // that touched it.
        if (coll.gameObject.tag == "Teleport")
        {
            coll.gameObject.GetComponent<Teleport>().teleportPlayer();
        }

        if (coll.gameObject.tag == "Switch")
        {
            coll.gameObject.GetComponent<SwitchGate>().unlockGate();
        }

        

    }

    IEnumerator respawnSight()
    {

        yield return new WaitForSeconds(2.0f);
        // If checkGameOver is true when the wait ends, the blind stays away.
        if (!gameMaster.checkGameOver()) //if we havent beatn the level
        {
            blind.transform.position = new Vector2(0, 0); //reveal the blind.

            if(blindGrid != null)
            {
                blindGrid.transform.position = new Vector2(0f, 0f);
            }

        }
    }


}
