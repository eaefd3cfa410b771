/*
 * Draws a textured button with the customButton style in a fixed 150 by 300 rectangle at 170, 250;
 * clicking it opens an external web page through Application.OpenURL.
 */
using System;
using UnityEngine;

[System.Serializable]
public class FullVersionLINK : MonoBehaviour
{	// Use this for initialization
    public virtual void Start()
    {
    }

    // Update is called once per frame
    public virtual void Update()
    {
    }

    public virtual void OnGUI()
    {
        if (GUI.Button(new Rect(170, 250, 150, 300), getfullversion, "customButton"))
            Application.OpenURL("https://play.google.com/store/apps/details?id=com.ValroTro.SkullSquad&feature=search_result#?t=W251bGwsMSwxLDEsImNvbS5NRGluaXpNb2JpbGUuU2t1bGxTcXVhZCJd");
    }

    public Texture getfullversion;

    public FullVersionLINK()
    {
    }

    public virtual void Main()
    {
    }
}
