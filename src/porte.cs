using System;
using UnityEngine;

/// <summary>
/// 
/// Script de changement de salle
/// </summary>
[Serializable]
public class Porte : MonoBehaviour
{
    /// <summary>
    /// 
    /// Méthode de Start
    /// </summary>
    public virtual void Start()
    {

    }

    /// <summary>
    /// 
    /// Charge la salle suivante quand on arrive vers la porte
    /// </summary>
    public virtual void Update()
    {
        // The door counts as open only when the child "Sparkle Rising" sits at exactly -0.2 local
        // y, and the player must be closer than 2.5 units.
        if (this.transform.Find("Sparkle Rising").localPosition.y == -0.2f && !(Vector3.Distance(GameObject.Find("Player").transform.position, this.transform.position) >= 2.5f))
        {
            // Fixed room order: title, prototype, salle2 to salle5, then end; a scene outside this
            // list loads nothing.
            if (Application.loadedLevelName == "title")
                Application.LoadLevel("prototype");
            if (Application.loadedLevelName == "prototype")
                Application.LoadLevel("salle2");
            if (Application.loadedLevelName == "salle2")
                Application.LoadLevel("salle3");
            if (Application.loadedLevelName == "salle3")
                Application.LoadLevel("salle4");
            if (Application.loadedLevelName == "salle4")
                Application.LoadLevel("salle5");
            if (Application.loadedLevelName == "salle5")
                Application.LoadLevel("end");
        }
    }
}
