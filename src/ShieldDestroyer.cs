/*
 * Schedules removal of its object eight seconds after it starts updating, the same span as
 * PlayerCollision.Shield.
 */
using System;
using UnityEngine;
[Serializable]
public class ShieldDestroyer : MonoBehaviour
{
    public ShieldDestroyer()
    {
    }

    //Unity Method
    public virtual void Start()
    {
    }
    //Unity Method
    public virtual void Update()
    {
        Destroy(base.gameObject, 8);
    }
    public virtual void Main()
    {
    }
}
