using System;
using UnityEngine;

[System.Serializable]
public class FireScript : MonoBehaviour
{
    public virtual void Update()
    {
        if (fireTouchPad.IsFingerDown() && Time.time > lastShot + fireFreq)
            Fire();
        laserTimer -= (1) * Time.deltaTime;
        if (laserTimer < 0)
            laserType = 0;
    }

    public virtual void Fire()
    {
        lastShot = Time.time;

        if (laserType == 0)
            UnityEngine.Object.Instantiate(laser, ((Component)this).transform.position, ((Component)this).transform.rotation);
        else if (laserType == 1)
            UnityEngine.Object.Instantiate(lasersuper, ((Component)this).transform.position, ((Component)this).transform.rotation);
        else if (laserType == 2)
        {
            UnityEngine.Object.Instantiate(laser, ((Component)this).transform.position, Quaternion.Euler(new Vector3(0, 0, -20)));
            UnityEngine.Object.Instantiate(laser, ((Component)this).transform.position, ((Component)this).transform.rotation);
            UnityEngine.Object.Instantiate(laser, ((Component)this).transform.position, Quaternion.Euler(new Vector3(0, 0, 20)));
        }
        else if (laserType == 3)
        {
            UnityEngine.Object.Instantiate(laser2, ((Component)this).transform.position, ((Component)this).transform.rotation);
            UnityEngine.Object.Instantiate(laser1, ((Component)this).transform.position, ((Component)this).transform.rotation);
        }
		
    }

    public virtual void PowerUpLaser()
    {
        laserType += 1;
        laserTimer = 7;
        laserType = Mathf.Clamp(laserType, 0, 1);
    }

    public virtual void PowerUpLaserUm()
    {
        laserType += 2;
        laserTimer = 4;
        laserType = Mathf.Clamp(laserType, 0, 2);
    }

    public virtual void PowerUpLaserDois()
    {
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
