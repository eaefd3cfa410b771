/*
 * Tracks the player's health and lives from trigger hits and mirrors health onto a spawned health
 * bar. Each hit from an EnemyLaser, EnemyLaser2 or Enemy collider costs one point and plays an
 * explosion. At 0 a life is spent and 11 is added to health; with no lives left,
 * GameController.gameOver is set, the player is destroyed and the game-over UI appears. Pickups
 * start Shield and bulletime as coroutines on this component.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
[Serializable]
public class PlayerCollision : MonoBehaviour
{
    public GameObject shield;
    public GameObject time;
    public Transform grandexplosion;
    public Transform explosion;
    public Transform hBarPrefab;
    /// <summary>
    /// Created once in Start, and every health change writes into its HealthbarScript bar, so Start
    /// must run before any hit.
    /// </summary>
    private Transform hBar;
    public Transform gameoverUI;
    /// <summary>
    /// The constructor does not set it, so its starting value comes from the inspector.
    /// </summary>
    public int health;
    /// <summary>
    /// Set each time health drops to 0.
    /// </summary>
    public bool isPaused;
    public PlayerCollision()
    {
    }

    public virtual void Start()
    {
        this.hBar = (Transform)Instantiate(this.hBarPrefab);
    }
    public virtual void OnTriggerEnter(Collider col)
    {
        // Only EnemyLaser shots are destroyed on contact here.
        if (col.gameObject.tag == "EnemyLaser")
        {
            this.health--;
            Destroy(col.gameObject);
            ((HealthbarScript)this.hBar.GetComponent(typeof(HealthbarScript))).bar = this.health;
            Instantiate(this.explosion, transform.position, transform.rotation);
            // Example: at health 1 a hit drops it to 0; with 3 lives, lives becomes 2 and health
            // becomes 0 + 11 = 11.
            if (this.health == 0)
            {
                GameController.lives--;
                if (GameController.lives > 0)
                {
                    this.health += 11;
                    ((HealthbarScript)this.hBar.GetComponent(typeof(HealthbarScript))).bar = this.health;
                }
                else
                {
                    // Once lives reach 0 the player object is destroyed, so it takes no further
                    // hits after this frame.
                    GameController.gameOver = true;
                    Destroy(base.gameObject);
                    Instantiate(this.gameoverUI);
                }
                // The large explosion plays both for a lost life and for game over.
                Instantiate(this.grandexplosion, transform.position, transform.rotation);
                this.isPaused = true;
            }
        }
        // Uses the same damage steps as the EnemyLaser branch.
        if (col.gameObject.tag == "EnemyLaser2")
        {
            this.health--;
            ((HealthbarScript)this.hBar.GetComponent(typeof(HealthbarScript))).bar = this.health;
            Instantiate(this.explosion, transform.position, transform.rotation);
            if (this.health == 0)
            {
                GameController.lives--;
                if (GameController.lives > 0)
                {
                    this.health += 11;
                    ((HealthbarScript)this.hBar.GetComponent(typeof(HealthbarScript))).bar = this.health;
                }
                else
                {
                    GameController.gameOver = true;
                    Destroy(base.gameObject);
                    Instantiate(this.gameoverUI);
                }
                Instantiate(this.grandexplosion, transform.position, transform.rotation);
                this.isPaused = true;
            }
        }
        // Body contact with an Enemy costs a point in the same way.
        if (col.gameObject.tag == "Enemy")
        {
            this.health--;
            ((HealthbarScript)this.hBar.GetComponent(typeof(HealthbarScript))).bar = this.health;
            Instantiate(this.explosion, transform.position, transform.rotation);
            if (this.health == 0)
            {
                GameController.lives--;
                if (GameController.lives > 0)
                {
                    this.health += 11;
                    ((HealthbarScript)this.hBar.GetComponent(typeof(HealthbarScript))).bar = this.health;
                }
                else
                {
                    GameController.gameOver = true;
                    Destroy(base.gameObject);
                    Instantiate(this.gameoverUI);
                }
                Instantiate(this.grandexplosion, transform.position, transform.rotation);
                this.isPaused = true;
            }
        }
    }
    public virtual void Health()
    {
        // Adds one point with no upper limit and refreshes the bar.
        this.health++;
        ((HealthbarScript)this.hBar.GetComponent(typeof(HealthbarScript))).bar = this.health;
    }
    public virtual IEnumerator Shield()
    {
        // Example: health 11 becomes 111, so about a hundred hits are absorbed before a life is
        // lost.
        this.health += 100;
        Instantiate(this.shield, transform.position, transform.rotation);
        ((HealthbarScript)this.hBar.GetComponent(typeof(HealthbarScript))).bar = this.health;
        yield return new WaitForSeconds(8);
        // After eight seconds health is set to 11 outright rather than reduced by 100, so damage
        // taken during the shield is dropped.
        this.health = 11;
        ((HealthbarScript)this.hBar.GetComponent(typeof(HealthbarScript))).bar = this.health;
    }
    public virtual IEnumerator bulletime()
    {
        // A value of 0.3 runs the game at 30% speed.
        Time.timeScale = 0.3f;
        Instantiate(this.time, transform.position, transform.rotation);
        // This wait is on scaled time: three game seconds at 0.3 last about 3 / 0.3 = 10 real
        // seconds.
        yield return new WaitForSeconds(3);
        Time.timeScale = 1;
    }
    public virtual void Main()
    {
    }
}
