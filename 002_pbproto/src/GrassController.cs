/*
 * Holds lists of GrassItem grouped by integer key; nothing here fills it.
 */
using UnityEngine;
using System.Collections.Generic;
using Obberel;


public class GrassController : MonoBehaviour {


    public Dictionary<int, List<GrassItem>> GrassDict = new Dictionary<int, List<GrassItem>>();
}
