/*
 * Stores a team number and a list of BaseControl objects; a collider leaving the trigger has its
 * BaseControl removed from the list if present.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class TurretCheck : MonoBehaviour
{
    /// <summary>
    /// Serialized so it can be set in the Inspector besides SetTeam.
    /// </summary>
    [SerializeField]
    private int team;
    public List<BaseControl> conList = new List<BaseControl>();

    public void SetTeam(int team)
    {
        this.team = team;
    }

    private void OnTriggerEnter(Collider other)
    {
        BaseControl con = other.GetComponent<BaseControl>();
    }

    private void OnTriggerExit(Collider other)
    {
        BaseControl con = other.GetComponent<BaseControl>();
        if(con != null && conList.Contains(con))
        {
            conList.Remove(con);
        }
    }
}
