/*
 * Fires the player's shots while the fire pad reports a finger down, at most once per fireFreq
 * seconds, with the pattern chosen by laserType. The PowerUp methods set laserType and restart
 * laserTimer. Update counts the timer down and drops back to the basic shot once it goes negative.
 */
using System;
using UnityEngine;

[System.Serializable]
public class FireScript : MonoBehaviour
{
    public virtual void Update()
    {
        if (fireTouchPad.IsFingerDown() && Time.time > lastShot + fireFreq)
            Fire();
        // laserTimer starts at zero, so on the first frame it goes negative and any laserType set
        // beforehand resets to 0.
        laserTimer -= Time.deltaTime;
        if (laserTimer < 0)
            laserType = 0;
    }

    public virtual void Fire()
    {
        lastShot = Time.time;

        if (laserType == 0)
            Instantiate(laser, transform.position, transform.rotation);
        else if (laserType == 1)
            Instantiate(lasersuper, transform.position, transform.rotation);
        else if (laserType == 2)
        {
            // Type 2 fans out three basic lasers: one at -20 and one at 20 degrees in world space,
            // plus one along the shooter's rotation.
            Instantiate(laser, transform.position, Quaternion.Euler(new Vector3(0, 0, -20)));
            Instantiate(laser, transform.position, transform.rotation);
            Instantiate(laser, transform.position, Quaternion.Euler(new Vector3(0, 0, 20)));
        }
        else if (laserType == 3)
        {
            Instantiate(laser2, transform.position, transform.rotation);
            Instantiate(laser1, transform.position, transform.rotation);
        }
		
    }

    public virtual void PowerUpLaser()
    {
        // For types 0 to 3 the sum is 1 to 4 and clamps to 1, e.g. 2+1=3 becomes 1, so this ends
        // at type 1 for 7 seconds.
        laserType += 1;
        laserTimer = 7;
        laserType = Mathf.Clamp(laserType, 0, 1);
    }

    public virtual void PowerUpLaserUm()
    {
        // For types 0 to 3 the sum is 2 to 5 and clamps to 2, the three-way spread, for 4 seconds.
        laserType += 2;
        laserTimer = 4;
        laserType = Mathf.Clamp(laserType, 0, 2);
    }

    public virtual void PowerUpLaserDois()
    {
        // For types 0 to 3 the sum is 3 to 6 and clamps to 3, which fires laser2 and laser1
        // together, for 7 seconds.
        laserType += 3;
        laserTimer = 7;
        laserType = Mathf.Clamp(laserType, 0, 3);
    }

    public Joystick fireTouchPad;

    public float fireFreq;

    public GameObject laser;

    private float lastShot;
	
    private float laserTimer;

    public GameObject laser1;
    public GameObject laser2;

    public GameObject lasersuper;

    public int laserType;

    public FireScript()
    {
    }

    public virtual void Main()
    {
    }
}
