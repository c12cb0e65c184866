/*
 * Holds one grass tile's sprite, sorting controller and shake animator; GrassArea fades grassS.
 */
using UnityEngine;

using UnityEngine.UI;
using DG.Tweening;

using Photon;
using UnityEngine.Experimental.Rendering;

public class GrassItem : MonoBehaviour
{
    public SpriteRenderer grassS;

    public SortingLayerController mSLC;

    public Animator shakeA;
}
