/*
 * Moves the player's CharacterController from a touch joystick each frame, scaling the pad's x and
 * y by Speed and frame time, then clamps the ship back into the play area.
 */
using System;
using UnityEngine;
[Serializable]
[RequireComponent(typeof(CharacterController))]
public class PlayerContoller : MonoBehaviour
{
    public Joystick moveTouchPad;
    public float Speed;
    private Transform thisTransform;
    private CharacterController character;
    public PlayerContoller()
    {
        this.Speed = 10;
    }

    public virtual void Start()
    {
        // Cached only here, so Update depends on Start having run.
        this.thisTransform = (Transform)this.GetComponent(typeof(Transform));
        this.character = (CharacterController)this.GetComponent(typeof(CharacterController));
    }
    public virtual void OnEndGame()
    {
    }
    public virtual void Update()
    {
        Vector3 move = Vector3.zero;
        // Both branches compute the same product, so motion is proportional to the pad on either
        // side of zero; x = 0.5 with Speed 10 gives 5 units per second to the right.
        if (this.moveTouchPad.position.x <= 0)
        {
            move = Vector3.right * this.Speed * this.moveTouchPad.position.x;
        }
        else
        {
            move = Vector3.right * this.Speed * this.moveTouchPad.position.x;
        }
        if (this.moveTouchPad.position.y <= 0)
        {
            move = move + Vector3.up * this.Speed * this.moveTouchPad.position.y;
        }
        else
        {
            move = move + Vector3.up * this.Speed * this.moveTouchPad.position.y;
        }
        // Multiplying by deltaTime makes Speed a per-second rate.
        move = move * Time.deltaTime;
        this.character.Move(move);
        // Move itself is unbounded, so the position is clamped afterwards to x in -3.4..3.4 and y
        // in -2..1.6.
        float clamped = Mathf.Clamp(base.transform.position.x, -3.4f, 3.4f);
        Vector3 position = base.transform.position;
        position.x = clamped;
        base.transform.position = position;
        clamped = Mathf.Clamp(base.transform.position.y, -2, 1.6f);
        position = base.transform.position;
        position.y = clamped;
        base.transform.position = position;
    }
    public virtual void Main()
    {
    }
}
