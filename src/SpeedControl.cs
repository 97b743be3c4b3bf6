/*
 * Sets the static gameSpeed, which every instance shares, to this instance's speed when that is 2,
 * 4, 8 or 16, and to 1 otherwise. It then calls boosts.MatingSpeedCalc. Start resets gameSpeed to
 * 1.
 */
using UnityEngine;

public class SpeedControl : MonoBehaviour
{
    public int speed;
    public static float gameSpeed;
    public Boosts boosts;

    void Start()
    {
        gameSpeed = 1;
    }
        
    public void SpeedControlButton()
    {
        if (speed == 2)
        {
            gameSpeed = 2;
        }
        else if (speed == 4)
        {
            gameSpeed = 4;
        }
        else if (speed == 8)
        {
            gameSpeed = 8;
        }
        else if (speed == 16)
        {
            gameSpeed = 16;
        }
        else
        {
            gameSpeed = 1;
        }

        boosts.MatingSpeedCalc();

    }
}
