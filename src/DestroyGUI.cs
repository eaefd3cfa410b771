using System;
using UnityEngine;

[System.Serializable]
public class DestroyGUI : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        UnityEngine.Object.Destroy(gameObject, (float)8);
    }

    public DestroyGUI()
    {
    }

    public virtual void Main()
    {
    }
}
