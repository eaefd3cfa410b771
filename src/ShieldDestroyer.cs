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

    public virtual void Start()
    {
    }
    public virtual void Update()
    {
        Destroy(base.gameObject, 8);
    }
    public virtual void Main()
    {
    }
}
