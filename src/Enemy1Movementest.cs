using System;
using UnityEngine;

[System.Serializable]
public class Enemy1Movementest : MonoBehaviour
{	// Our movement speed
    public float enemySpeed;

    // The initial position - set at the start
    public Vector2 initPos;

    // How far should it wiggle
    public Vector2 enemyWiggle;

    // Use this for initialization
    public virtual void Start()
    {
        // store the initial position
        initPos = transform.position;
    }

    // Update is called once per frame
    public virtual void Update()
    {
        transform.Translate(Vector3.down * enemySpeed * Time.deltaTime);

        // Result depends only on the elapsed time
        float newPos = initPos.x + Mathf.PingPong(Time.time * enemySpeed, enemyWiggle.x);

        // result assigned to the x component of the transform's position
        transform.position = new Vector3(newPos,
                                         transform.position.y,
                                         transform.position.z);
    }

    public virtual void Main()
    {
    }
}
