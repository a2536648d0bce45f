/*
 * Moves a wall back and forth along one axis, one 0.96 grid step for each call to move.
 * PlayerMovement calls move on every wall tagged MovingWall after each player step. moveCounter
 * counts the steps taken from the starting point, and the sign of moveMulti sets the direction.
 */
using UnityEngine;

public class MovingWalls : MonoBehaviour
{

    public int unitsMoving;
    public int moveMulti;
    public int moveCounter;
    public bool vertical;
    bool goBack = false;



    public void move()
    {
        if (vertical)
        {

            if (goBack == false)
            {
                moveCounter++;
                gameObject.transform.Translate(0f, moveMulti * 0.96f, 0f);
            }
            else
            {
                moveCounter--;
                gameObject.transform.Translate(0f, moveMulti * 0.96f, 0f);
            }


            // Both branches above translate by moveMulti, so the direction comes only from this
            // sign flip. For example, with unitsMoving 3 and moveMulti 1, the counter goes 1, 2, 3
            // moving +0.96 each time, then the sign flips. It then goes 2, 1, 0 moving -0.96, and
            // at 0 it flips back.
            if (moveCounter == unitsMoving)
            {
                goBack = true;
                moveMulti *= -1;
            }
            else if(moveCounter == 0 && goBack == true)
            {
                goBack = false;
                moveMulti *= -1;
            }
        }

        else
        {
            if (goBack == false)
            {
                moveCounter++;
                gameObject.transform.Translate(moveMulti * 0.96f, 0f, 0f);
            }
            else
            {
                moveCounter--;
                gameObject.transform.Translate(moveMulti * 0.96f, 0f, 0f);
            }


            if (moveCounter == unitsMoving)
            {
                goBack = true;
                moveMulti *= -1;
            }
            else if (moveCounter == 0 )
            {
                goBack = false ;
                moveMulti *= -1;
            }
        }
    }




}
