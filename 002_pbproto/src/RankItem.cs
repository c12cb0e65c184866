/*
 * Holds the text and image references of one ranking row.
 */
using UnityEngine;
using UnityEngine.UI;

public class RankItem : MonoBehaviour {

    public Text playerName;
    public Text score;
    public Text kill;
    public Image BG;
    public Image sword;
    public Text rankT;
}
