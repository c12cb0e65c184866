/*
 * Groups a wall's side objects; MapCreator reads the first four.
 */
using UnityEngine;

public class WallObj : MonoBehaviour
{
    public GameObject[] walls;
}
