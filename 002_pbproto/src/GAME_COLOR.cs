/*
 * Shared colors for selected, unselected and gray UI states, such as card group labels.
 */
using UnityEngine;
using UnityEngine.UI;


public class GAME_COLOR
{
	public static Color SELECT = new Color (0.52f, 0.223f, 0.1f);
	public static Color  UNSELECT = GameUntils.CreateColor(4, 56, 152);
	public static Color  GRAY = new Color (0.240f,0.240f,0.240f);
}
