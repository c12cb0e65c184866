/*
 * Keeps up to three pointer tips aimed at tracked heroes, measured from the local hero's control.
 * UpdatePlayerNum ranks heroes by score and fills three parallel slots in targetPlayer and
 * targetCaptain: slot 0 is first place, slot 1 is second place, and slot 2 is a captain assigned
 * outside this class. It also toggles each Soldier's rank badge and hides the tips of empty slots.
 * On each call, NewTipsUpdate or TipsUpdate tests every non-null target against a view rectangle
 * centred on the local control. QuestFocus finds where the control-to-target line leaves that
 * rectangle, and the edge arrow of the TipsConrtoller at the same index is then placed and shown.
 * Start must run before UpdatePlayerNum so the three slots exist, and Init must fill
 * mTipsManageres before any update reads index i.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using MoBaCommon.Dto;
using UnityEngine;
using UnityEngine.UI;

    public class TrackTopPlayer : MonoBehaviour
    {
        public Sprite[] upTip;
        public Sprite[] downTip;
        public Sprite[] leftTip;
        public Sprite[] rightTip;

        /// <summary>
        /// Half-height of the tracked view in world units. The horizontal half-width is derived
        /// from it by the screen aspect ratio, and the vertical edge distance used throughout is
        /// 3.5 + (cameraSize - 3.8), which equals cameraSize - 0.3.
        /// </summary>
        public float cameraSize;

        /// <summary>
        /// The local hero. Its Id must be a key in mIdControlDict, or both update methods return
        /// without doing anything.
        /// </summary>
        public MoBaCommon.Dto.THeroModel mHero;
        private Canvas _canvas;
        /// <summary>
        /// Index-aligned with targetCaptain and mTipsManageres: the GameObject in slot i is what
        /// tip controller i points at. Start seeds three null slots.
        /// </summary>
        public List<GameObject> targetPlayer=new List<GameObject>();
        /// <summary>
        /// Slots 0 and 1 receive the first- and second-ranked heroes in UpdatePlayerNum. Slot 2 is
        /// read there but never assigned in this class.
        /// </summary>
        public List<MoBaCommon.Dto.THeroModel> targetCaptain = new List<MoBaCommon.Dto.THeroModel>();
        /// <summary>
        /// Maps a hero Id to its scene control. UpdatePlayerNum casts each looked-up value to
        /// Soldier, so every ranked hero's control must be a Soldier.
        /// </summary>
        public Dictionary<ulong, BaseControl> mIdControlDict=new Dictionary<ulong, BaseControl>();

        /// <summary>
        /// Holds one TipsConrtoller per tracked slot, filled by Init. The update methods pick
        /// tipsList index 0, 1, 2 or 3 when the target is above, below, left or right of the view,
        /// and pass 4 to ShowTip when the target is inside it.
        /// </summary>
        public List<TipsConrtoller> mTipsManageres = new List<TipsConrtoller>();
        public Dictionary<int,TipsConrtoller> mTipsDict=new Dictionary<int, TipsConrtoller>();

        /// <summary>
        /// Margin in world units trimmed from the horizontal half-width. TipsUpdate uses it again
        /// to pull tips inward from the edges.
        /// </summary>
        private float deltaDis = 0.2f;

	    /// <summary>
	    /// Gate for both update methods, switched by StopSafeFieldTips and StartSafeFieldTips.
	    /// </summary>
	    private bool isShowSafeFieldTips = true;
	    /// <summary>
	    /// Multiplier applied to world distance before rounding for the distance readout. For
	    /// example, 12.4 units times 3 gives 37.2, which is shown as 37.
	    /// </summary>
	    public int disRate = 3;
	    /// <summary>
	    /// Fraction of the remaining gap that NewTipsUpdate closes on each call, so a tip eases
	    /// toward its target instead of jumping.
	    /// </summary>
	    public float lerpDelta = 0.033f;
        private void Start()
        {
            // The canvas on this object is the rectangle NewTipsUpdate uses for screen-to-local
            // conversion.
            _canvas = gameObject.GetComponent<Canvas>();
           
            // These three null entries give targetPlayer and targetCaptain fixed slots 0, 1 and 2,
            // so UpdatePlayerNum can index them directly without bounds checks.
            targetPlayer.Add(null);
	        targetPlayer.Add(null);

	        targetCaptain.Add(null);
	        targetCaptain.Add(null);

			targetPlayer.Add(null);
			targetCaptain.Add(null);
	    }

	    public void Init()
	    {
		    // Creates one controller per slot of targetPlayer. The update loops and the hide loop
		    // index mTipsManageres with the same i as targetPlayer, so it needs at least as many
		    // entries as targetPlayer has slots.
		    for (int i = 0; i < 3; i++)
		    {
			    GameObject obj = PoolManager.Instance.GetObject("Tips");
				mTipsManageres.Add(obj.GetComponent<TipsConrtoller>());
			    // Each pooled tip is initialised with this object's transform before any update
			    // uses it.
			    obj.GetComponent<TipsConrtoller>().Init(transform);
		    }
		}

	    public void StopSafeFieldTips()
	    {
		    isShowSafeFieldTips = false;
	    }  	
	    public void StartSafeFieldTips()
	    {
		    isShowSafeFieldTips = true;
	    }

	    //求交点
	    public Vector2 QuestFocus(Vector2 p1, Vector2 p2, float halfFocus, int type)
	    {
		    // Builds the line y = kx + b through p1 and p2. It intersects that line with y =
		    // halfFocus for types 1 and 2, or with x = halfFocus for types 3 and 4; any other type
		    // gives (0,0). Example: p1 (4,8) and p2 (0,0) give k 2 and b 0, so type 1 with
		    // halfFocus 6 returns (3,6), and type 4 with halfFocus 2 returns (2,4).
		    float k, b;

		    //注意：AB如果垂直，直线斜率就没有了，所以要判断
		    float temp = p1.x - p2.x;
		    // A vertical line has no slope. Replacing the x gap with 0.001 keeps the division
		    // finite and yields a very steep line instead.
		    if (Mathf.Abs(temp) <= 0.00001f)
		    {
			    temp = 0.001f;
		    }

		    k = (p1.y - p2.y) / temp;
		    b = p1.y - k * p1.x;
		    // Types 1 and 2 divide by k, so a horizontal line is given a tiny slope to keep x
		    // finite.
		    if (Mathf.Abs(k) <= 0.00001f)
		    {
			    k = 0.001f;
		    }

		    //两直线交点：y=根据x=halfFocus; x=根据y=halfFocus;
		    if (type == 1)
		    {
			    var x1 = (halfFocus - b) / k;
			    return new Vector2(x1, halfFocus);
		    }
		    // Computed the same way as type 1. Callers pass 1 with the top edge and 2 with the
		    // bottom edge.
		    if (type == 2)
		    {
			    var x2 = (halfFocus - b) / k;
			    return new Vector2(x2, halfFocus);
		    }
		    if (type == 3)
		    {
			    var y1 = k * halfFocus + b;
			    return new Vector2(halfFocus, y1);
			}
		    // Computed the same way as type 3. Callers pass 3 with the left edge and 4 with the
		    // right edge, though some right-edge calls reuse 4 for the left edge too.
		    if (type == 4)
		    {
			    var y2 = k * halfFocus + b;
			    return new Vector2(halfFocus, y2);
		    }

		    return new Vector2(0, 0);
	    }


		/// <summary>
		/// Positions tips in canvas space with easing and, in game mode 1, refreshes the distance
		/// readout. TipsUpdate follows the same branching but writes world positions directly.
		/// </summary>
		public void NewTipsUpdate()
	    {
		    if (mIdControlDict == null || isShowSafeFieldTips == false)
		    {
			    return;
		    }
		    // mHero must be non-null here, since its Id is read before any other check.
		    if (!mIdControlDict.ContainsKey(mHero.Id)) return;
		    var control = mIdControlDict[mHero.Id].transform;

		    // Horizontal half-width of the view minus the margin. With cameraSize 5 on a 16:9
		    // screen this is 5 × 1.778 − 0.2 ≈ 8.69, while the vertical limit is 5 − 0.3 = 4.7.
		    float pixelDisX = cameraSize * ((float)Screen.width / (float)Screen.height) - deltaDis;

		    //遍历绑定队长的指示箭头
		    for (int i =0;i<targetPlayer.Count;i++)
		    {
			    // Null slots are skipped here. UpdatePlayerNum hides their tips instead.
			    if (targetPlayer[i] != null)
			    {
				    // The target is above the top limit. First find where the control-to-target
				    // line crosses the top edge. If that crossing already lies past a side edge,
				    // the line leaves through the side, so the side arrow is used instead.
				    if (targetPlayer[i].transform.position.y - control.position.y >3.5f + (cameraSize - 3.8f))
				    {
					    // The Vector3 positions convert to the Vector2 parameters, so z is
					    // dropped.
					    float x = QuestFocus(targetPlayer[i].transform.position, control.position,
						    control.position.y + (3.5f + (cameraSize - 3.8f)), 1).x;
					    if (x > control.position.x + pixelDisX)
					    {
						    //右
						    float y = QuestFocus(targetPlayer[i].transform.position, control.position,
							    control.position.x + pixelDisX, 4).y;

						    RectTransform ol = mTipsManageres[i].tipsList[3].transform as RectTransform;
						    Vector2 p = Vector2.zero;
						    // Only p.y is used later, so the world point's x is left at 0. The
						    // arrow's other axis is fixed at anchored x -40.
						    RectTransformUtility.ScreenPointToLocalPointInRectangle(_canvas.transform as RectTransform,
							    Camera.main.WorldToScreenPoint(new Vector3(0, y, 0)), _canvas.worldCamera, out p);
						    // Lerp by lerpDelta on each call. With 0.033, a tip that is 100 units
						    // away moves 3.3 units on this call.
						    ol.anchoredPosition = Vector2.Lerp(ol.anchoredPosition, new Vector2(-40, p.y),lerpDelta);
						    // The readout appears only in game mode 1. It shows the straight-line
						    // world distance to the target, not the distance to the clipped edge
						    // point.
						    if (GameData.gameMode == 1)
						    {
							    float distance = Vector2.Distance(control.position, targetPlayer[i].transform.position);
						        mTipsManageres[i].UpdateSafeAreaDis(Mathf.RoundToInt(distance * disRate));
						    }
						    // ShowTip receives the arrow index and the slot index.
						    mTipsManageres[i].ShowTip(3,i);

					    }
					    else if (x < control.position.x - pixelDisX)
					    {
						    //左
						    float y = QuestFocus(targetPlayer[i].transform.position, control.position,
							    control.position.x - pixelDisX, 4).y;
						    // Left-edge case: uses the same conversion as the right arrow, but
						    // with anchored x fixed at 40.
						    RectTransform ol = mTipsManageres[i].tipsList[2].transform as RectTransform;

						    Vector2 p = Vector2.zero;
						    RectTransformUtility.ScreenPointToLocalPointInRectangle(_canvas.transform as RectTransform,
							    Camera.main.WorldToScreenPoint(new Vector3(0, y, 0)), _canvas.worldCamera, out p);
						    ol.anchoredPosition = Vector2.Lerp(ol.anchoredPosition, new Vector2( 40, p.y),lerpDelta);
						    if (GameData.gameMode == 1)
						    {
							    float distance = Vector2.Distance(control.position, targetPlayer[i].transform.position);
						        mTipsManageres[i].UpdateSafeAreaDis(Mathf.RoundToInt(distance * disRate));
						    }
						    mTipsManageres[i].ShowTip(2,i);
					    }
					    else
					    {
						    // The crossing lies within the horizontal span, so the top arrow is
						    // placed at the crossing's canvas x, with anchored y fixed at -30.
						    RectTransform ol = mTipsManageres[i].tipsList[0].transform as RectTransform;

						    Vector2 p = Vector2.zero;
						    RectTransformUtility.ScreenPointToLocalPointInRectangle(_canvas.transform as RectTransform,
							    Camera.main.WorldToScreenPoint(new Vector3(x, 0, 0)), _canvas.worldCamera, out p);
						    ol.anchoredPosition = Vector2.Lerp(ol.anchoredPosition, new Vector2(p.x, -30),lerpDelta);
						    if (GameData.gameMode == 1)
						    {
							    float distance = Vector2.Distance(control.position, targetPlayer[i].transform.position);
						        mTipsManageres[i].UpdateSafeAreaDis(Mathf.RoundToInt(distance * disRate));
						    }
						    mTipsManageres[i].ShowTip(0,i);
					    }
				    }
				    else if (targetPlayer[i].transform.position.y - control.position.y <
				             -(3.5f + (cameraSize - 3.8f)))
				    {
                 
					    // The target is below the bottom limit. Corner handling mirrors the top
					    // case, using the bottom edge (type 2) and arrow 1, with anchored y fixed
					    // at 30.
					    float x = QuestFocus(targetPlayer[i].transform.position, control.position,
						    control.position.y - (3.5f + (cameraSize - 3.8f)), 2).x;
					    if (x > control.position.x + pixelDisX)
					    {
						    //右
						    float y = QuestFocus(targetPlayer[i].transform.position, control.position,
							    control.position.x + pixelDisX, 4).y;
						    RectTransform ol = mTipsManageres[i].tipsList[3].transform as RectTransform;
						    Vector2 p = Vector2.zero;
						    RectTransformUtility.ScreenPointToLocalPointInRectangle(_canvas.transform as RectTransform,
							    Camera.main.WorldToScreenPoint(new Vector3(0, y, 0)), _canvas.worldCamera, out p);
						    ol.anchoredPosition = Vector2.Lerp(ol.anchoredPosition, new Vector2(-40, p.y),lerpDelta);
                            if (GameData.gameMode == 1)
						    {
							    float distance = Vector2.Distance(control.position, targetPlayer[i].transform.position);
						        mTipsManageres[i].UpdateSafeAreaDis(Mathf.RoundToInt(distance * disRate));
						    }
						    mTipsManageres[i].ShowTip(3,i);

					    }
					    else if (x < control.position.x - pixelDisX)
					    {
						    //左
						    float y = QuestFocus(targetPlayer[i].transform.position, control.position,
							    control.position.x - pixelDisX, 4).y;
						    RectTransform ol = mTipsManageres[i].tipsList[2].transform as RectTransform;
						    Vector2 p = Vector2.zero;
						    RectTransformUtility.ScreenPointToLocalPointInRectangle(_canvas.transform as RectTransform,
							    Camera.main.WorldToScreenPoint(new Vector3(0, y, 0)), _canvas.worldCamera, out p);
						    ol.anchoredPosition = Vector2.Lerp(ol.anchoredPosition, new Vector2(40, p.y),lerpDelta);
						    if (GameData.gameMode == 1)
						    {
							    float distance = Vector2.Distance(control.position, targetPlayer[i].transform.position);
						        mTipsManageres[i].UpdateSafeAreaDis(Mathf.RoundToInt(distance * disRate));
						    }
						    mTipsManageres[i].ShowTip(2,i);
					    }
					    else
					    {
						    // The crossing lies within the bottom edge's horizontal span, so the
						    // bottom arrow follows its canvas x.
						    RectTransform ol = mTipsManageres[i].tipsList[1].transform as RectTransform;

						    Vector2 p = Vector2.zero;
						    RectTransformUtility.ScreenPointToLocalPointInRectangle(_canvas.transform as RectTransform,
							    Camera.main.WorldToScreenPoint(new Vector3(x, 0, 0)), _canvas.worldCamera, out p);
						    ol.anchoredPosition = Vector2.Lerp(ol.anchoredPosition, new Vector2(p.x, 30),lerpDelta);
						    if (GameData.gameMode == 1)
						    {
							    float distance = Vector2.Distance(control.position, targetPlayer[i].transform.position);
						        mTipsManageres[i].UpdateSafeAreaDis(Mathf.RoundToInt(distance * disRate));
						    }
						    mTipsManageres[i].ShowTip(1,i);
					    }
				    }
				    else if (targetPlayer[i].transform.position.x - control.position.x < -pixelDisX)
				    {

					    // The target is within the vertical band but left of the view. Find the y
					    // where the line meets the left edge (type 3). If that y lies above or
					    // below the vertical limits, the top or bottom arrow is used instead.
					    float y = QuestFocus(targetPlayer[i].transform.position, control.position,
						    control.position.x - pixelDisX, 3).y;
					    if (y > control.position.y + (3.5f + (cameraSize - 3.8f)))
					    {
						    //上
						    float x = QuestFocus(targetPlayer[i].transform.position, control.position,
							    control.position.y + (3.5f + (cameraSize - 3.8f)), 1).x;
						    // Top-left corner: the line leaves through the top edge, so the top
						    // arrow is placed at that crossing's x.
						    RectTransform ol = mTipsManageres[i].tipsList[0].transform as RectTransform;
						    Vector2 p = Vector2.zero;
						    RectTransformUtility.ScreenPointToLocalPointInRectangle(_canvas.transform as RectTransform,
							    Camera.main.WorldToScreenPoint(new Vector3(x, 0, 0)), _canvas.worldCamera, out p);
						    ol.anchoredPosition = Vector2.Lerp(ol.anchoredPosition, new Vector2(p.x, -30),lerpDelta);
						    if (GameData.gameMode == 1)
						    {
							    float distance = Vector2.Distance(control.position, targetPlayer[i].transform.position);
						        mTipsManageres[i].UpdateSafeAreaDis(Mathf.RoundToInt(distance * disRate));
						    }
						    mTipsManageres[i].ShowTip(0,i);
					    }
					    else if (y < control.position.y - (3.5f + (cameraSize - 3.8f)))
					    {
						    //下
						    float x = QuestFocus(targetPlayer[i].transform.position, control.position,
							    control.position.y - (3.5f + (cameraSize - 3.8f)), 2).x;
						    RectTransform ol = mTipsManageres[i].tipsList[1].transform as RectTransform;
						    Vector2 p = Vector2.zero;
						    RectTransformUtility.ScreenPointToLocalPointInRectangle(_canvas.transform as RectTransform,
							    Camera.main.WorldToScreenPoint(new Vector3(x, 0, 0)), _canvas.worldCamera, out p);
						    ol.anchoredPosition = Vector2.Lerp(ol.anchoredPosition, new Vector2(p.x, 30),lerpDelta);
						    if (GameData.gameMode == 1)
						    {
							    float distance = Vector2.Distance(control.position, targetPlayer[i].transform.position);
						        mTipsManageres[i].UpdateSafeAreaDis(Mathf.RoundToInt(distance * disRate));
						    }
						    mTipsManageres[i].ShowTip(1,i);
					    }
					    else
					    {
						    // The line leaves through the left edge itself, so the left arrow
						    // follows the crossing's canvas y.
						    RectTransform ol = mTipsManageres[i].tipsList[2].transform as RectTransform;

						    Vector2 p = Vector2.zero;
						    RectTransformUtility.ScreenPointToLocalPointInRectangle(_canvas.transform as RectTransform,
							    Camera.main.WorldToScreenPoint(new Vector3(0, y, 0)), _canvas.worldCamera, out p);
						    ol.anchoredPosition = Vector2.Lerp(ol.anchoredPosition, new Vector2(40, p.y),lerpDelta);

						    if (GameData.gameMode == 1)
						    {
							    float distance = Vector2.Distance(control.position, targetPlayer[i].transform.position);
						        mTipsManageres[i].UpdateSafeAreaDis(Mathf.RoundToInt(distance * disRate));
						    }
						    mTipsManageres[i].ShowTip(2,i);
					    }
				    }
				    else if (targetPlayer[i].transform.position.x - control.position.x > pixelDisX)
				    {
					    // The target is right of the view. The crossing with the right edge
					    // decides between the top, bottom and right arrows, mirroring the left
					    // case.
					    float y = QuestFocus(targetPlayer[i].transform.position, control.position,
						    control.position.x + pixelDisX, 4).y;
					    if (y > control.position.y + (3.5f + (cameraSize - 3.8f)))
					    {
						    //上
						    float x = QuestFocus(targetPlayer[i].transform.position, control.position,
							    control.position.y + (3.5f + (cameraSize - 3.8f)), 1).x;
						    RectTransform ol = mTipsManageres[i].tipsList[0].transform as RectTransform;

						    Vector2 p = Vector2.zero;
						    RectTransformUtility.ScreenPointToLocalPointInRectangle(_canvas.transform as RectTransform,
							    Camera.main.WorldToScreenPoint(new Vector3(x, 0, 0)), _canvas.worldCamera, out p);
						    ol.anchoredPosition = Vector2.Lerp(ol.anchoredPosition, new Vector2(p.x, -30),lerpDelta);
						    if (GameData.gameMode == 1)
						    {
							    float distance = Vector2.Distance(control.position, targetPlayer[i].transform.position);
						        mTipsManageres[i].UpdateSafeAreaDis(Mathf.RoundToInt(distance * disRate));
						    }
						    mTipsManageres[i].ShowTip(0,i);
					    }
					    else if (y < control.position.y - (3.5f + (cameraSize - 3.8f)))
					    {
						    //下
						    float x = QuestFocus(targetPlayer[i].transform.position, control.position,
							    control.position.y - (3.5f + (cameraSize - 3.8f)), 2).x;
						    RectTransform ol = mTipsManageres[i].tipsList[1].transform as RectTransform;
						    Vector2 p = Vector2.zero;
						    RectTransformUtility.ScreenPointToLocalPointInRectangle(_canvas.transform as RectTransform,
							    Camera.main.WorldToScreenPoint(new Vector3(x,0)), _canvas.worldCamera, out p);
						    ol.anchoredPosition = Vector2.Lerp(ol.anchoredPosition, new Vector2(p.x, 30),lerpDelta);
						    if (GameData.gameMode == 1)
						    {
							    float distance = Vector2.Distance(control.position, targetPlayer[i].transform.position);
						        mTipsManageres[i].UpdateSafeAreaDis(Mathf.RoundToInt(distance * disRate));
						    }
						    mTipsManageres[i].ShowTip(1,i);
					    }
					    else
					    {
						    // The line leaves through the right edge, so the right arrow follows
						    // the crossing's canvas y.
						    RectTransform ol = mTipsManageres[i].tipsList[3].transform as RectTransform;

						    Vector2 p = Vector2.zero;
						    RectTransformUtility.ScreenPointToLocalPointInRectangle(_canvas.transform as RectTransform,
							    Camera.main.WorldToScreenPoint(new Vector3(0, y, 0)), _canvas.worldCamera, out p);
						    ol.anchoredPosition = Vector2.Lerp(ol.anchoredPosition, new Vector2(-40, p.y),lerpDelta);
						    if (GameData.gameMode == 1)
						    {
							    float distance = Vector2.Distance(control.position, targetPlayer[i].transform.position);
						        mTipsManageres[i].UpdateSafeAreaDis(Mathf.RoundToInt(distance * disRate));
						    }
						    mTipsManageres[i].ShowTip(3,i);
					    }
				    }
				    else
				    {
					    // The target is inside the view rectangle, and index 4 is passed to
					    // ShowTip for that case.
					    mTipsManageres[i].ShowTip(4,i);
				    }
			    }
		    }
      
        }


	    /// <summary>
	    /// Uses the same edge classification as NewTipsUpdate, but sets world positions
	    /// immediately, with no easing and no distance readout.
	    /// </summary>
	    public void TipsUpdate()
	    {

		    if (mIdControlDict == null || isShowSafeFieldTips==false)
		    {
			    return;
		    }
		    if (!mIdControlDict.ContainsKey(mHero.Id)) return;
		    var control = mIdControlDict[mHero.Id].transform;
		    // Same half-width as in NewTipsUpdate, about 8.69 for cameraSize 5 at 16:9.
		    float pixelDisX = cameraSize * ((float) Screen.width / (float) Screen.height)-deltaDis;

		    //遍历绑定队长的指示箭头
		    for (int i = 0; i < targetPlayer.Count; i++)
		    {
			    if (targetPlayer[i] != null)
			    {
				    if (targetPlayer[i].transform.position.y - control.position.y > 3.5f + (cameraSize - 3.8f))
				    {
					    //上
					    float x = QuestFocus(targetPlayer[i].transform.position, control.position,
						    control.position.y + (3.5f + (cameraSize - 3.8f)), 1).x;
					    if (x > control.position.x + pixelDisX)
					    {
						    //右
						    float y = QuestFocus(targetPlayer[i].transform.position, control.position,
							    control.position.x + pixelDisX, 4).y;
						    // The right arrow sits at the half-width minus the margin once more.
						    // With pixelDisX 8.69, it lands 8.49 to the right of the control.
						    mTipsManageres[i].tipsList[3].transform.position =
							    new Vector2(control.position.x + pixelDisX - deltaDis, y);
						    mTipsManageres[i].ShowTip(3,i);
					    }
					    else if (x < control.position.x - pixelDisX)
					    {
						    //左
						    float y = QuestFocus(targetPlayer[i].transform.position, control.position,
							    control.position.x - pixelDisX, 4).y;
						    // Mirrors the right arrow: placed at 8.49 left of the control for the
						    // same sizes.
						    mTipsManageres[i].tipsList[2].transform.position =
							    new Vector2(control.position.x - pixelDisX + deltaDis, y);
						    mTipsManageres[i].ShowTip(2,i);
					    }
					    else
					    {
						    // The top arrow's y is control.y + 3.7 + (cameraSize − 3.8) − 0.2. For
						    // cameraSize 5 that is control.y + 4.7, exactly the vertical limit.
						    mTipsManageres[i].tipsList[0].transform.position =
							    new Vector2(x, control.position.y + (3.7f + (cameraSize - 3.8f)) - deltaDis);
						    mTipsManageres[i].ShowTip(0,i);
					    }
				    }
				    else if (targetPlayer[i].transform.position.y - control.position.y <
				             -(3.5f + (cameraSize - 3.8f)))
				    {
					    //下
					    float x = QuestFocus(targetPlayer[i].transform.position, control.position,
						    control.position.y - (3.5f + (cameraSize - 3.8f)), 2).x;
					    if (x > control.position.x + pixelDisX)
					    {
						    //右
						    float y = QuestFocus(targetPlayer[i].transform.position, control.position,
							    control.position.x + pixelDisX, 4).y;
						    mTipsManageres[i].tipsList[3].transform.position =
							    new Vector2(control.position.x + pixelDisX - deltaDis, y);
						    mTipsManageres[i].ShowTip(3,i);
					    }
					    else if (x < control.position.x - pixelDisX)
					    {
						    //左
						    float y = QuestFocus(targetPlayer[i].transform.position, control.position,
							    control.position.x - pixelDisX, 4).y;
						    mTipsManageres[i].tipsList[2].transform.position =
							    new Vector2(control.position.x - pixelDisX + deltaDis, y);
						    mTipsManageres[i].ShowTip(2,i);
					    }
					    else
					    {
						    // Mirrored below: for cameraSize 5, the bottom arrow sits at control.y
						    // − 4.7.
						    mTipsManageres[i].tipsList[1].transform.position =
							    new Vector2(x, control.position.y - (3.7f + (cameraSize - 3.8f)) + deltaDis);
						    mTipsManageres[i].ShowTip(1,i);
					    }
				    }
				    else if (targetPlayer[i].transform.position.x - control.position.x < -pixelDisX)
				    {
					    // The target is left of the view. The left-edge crossing (type 3) decides
					    // whether the top, bottom or left arrow is shown.
					    float y = QuestFocus(targetPlayer[i].transform.position, control.position,
						    control.position.x - pixelDisX, 3).y;
					    if (y > control.position.y + (3.5f + (cameraSize - 3.8f)))
					    {
						    //上
						    float x = QuestFocus(targetPlayer[i].transform.position, control.position,
							    control.position.y + (3.5f + (cameraSize - 3.8f)), 1).x;
						    mTipsManageres[i].tipsList[0].transform.position =
							    new Vector2(x, control.position.y + (3.7f + (cameraSize - 3.8f)) - deltaDis);
						    mTipsManageres[i].ShowTip(0,i);
					    }
					    else if (y < control.position.y - (3.5f + (cameraSize - 3.8f)))
					    {
						    //下
						    float x = QuestFocus(targetPlayer[i].transform.position, control.position,
							    control.position.y - (3.5f + (cameraSize - 3.8f)), 2).x;
						    mTipsManageres[i].tipsList[1].transform.position =
							    new Vector2(x, control.position.y - (3.7f + (cameraSize - 3.8f)) + deltaDis);
						    mTipsManageres[i].ShowTip(1,i);
					    }
					    else
					    {
						    mTipsManageres[i].tipsList[2].transform.position =
							    new Vector2(control.position.x - pixelDisX + deltaDis, y);
						    mTipsManageres[i].ShowTip(2,i);
					    }
				    }
				    else if (targetPlayer[i].transform.position.x - control.position.x > pixelDisX)
				    {
					    // The target is right of the view. The right-edge crossing (type 4)
					    // decides whether the top, bottom or right arrow is shown.
					    float y = QuestFocus(targetPlayer[i].transform.position, control.position,
						    control.position.x + pixelDisX, 4).y;
					    if (y > control.position.y + (3.5f + (cameraSize - 3.8f)))
					    {
						    //上
						    float x = QuestFocus(targetPlayer[i].transform.position, control.position,
							    control.position.y + (3.5f + (cameraSize - 3.8f)), 1).x;
						    mTipsManageres[i].tipsList[0].transform.position =
							    new Vector2(x, control.position.y + (3.7f + (cameraSize - 3.8f)) - deltaDis);
						    mTipsManageres[i].ShowTip(0,i);
					    }
					    else if (y < control.position.y - (3.5f + (cameraSize - 3.8f)))
					    {
						    //下
						    float x = QuestFocus(targetPlayer[i].transform.position, control.position,
							    control.position.y - (3.5f + (cameraSize - 3.8f)), 2).x;
						    mTipsManageres[i].tipsList[1].transform.position =
							    new Vector2(x, control.position.y - (3.7f + (cameraSize - 3.8f)) + deltaDis);
						    mTipsManageres[i].ShowTip(1,i);
					    }
					    else
					    {
						    mTipsManageres[i].tipsList[3].transform.position =
							    new Vector2(control.position.x + pixelDisX - deltaDis, y);
						    mTipsManageres[i].ShowTip(3,i);
					    }
				    }
				    else
				    {
					    // The target is inside the view, so index 4 is passed to ShowTip.
					    mTipsManageres[i].ShowTip(4,i);
				    }
			    }
		    }
		}
        #region 快速排序

	    /// <summary>
	    /// Sorts by score in ascending order, in place. An empty list gives high -1 and returns at
	    /// once.
	    /// </summary>
	    public void QuickSortStrict(IList<THeroModel> data)
	    {
		    QuickSortStrict(data, 0, data.Count - 1);
	    }

	    public void QuickSortStrict(IList<THeroModel> data, int low, int high)
	    {
		    // Ranges of zero or one element are already sorted, which ends the recursion.
		    if (low >= high)
		    {
			    return;
		    }

		    int keyValue = data[low].score; //约定第一个数作为中枢
		    int lowTemp = low + 1; //低位指针初始指向数组第2个数
		    int highTemp = high; //高位指针初始指向数组最后一个数

		    while (true)
		    {
			    //左右指针相继向数组中心挪动
			    while (data[highTemp].score > keyValue)
			    {
				    --highTemp;
			    }

			    // The lowTemp < highTemp bound keeps the low pointer from scanning past the high
			    // pointer.
			    while (data[lowTemp].score < keyValue && lowTemp < highTemp)
			    {
				    ++lowTemp;
			    }

			    if (lowTemp >= highTemp) //若两指针重合则退出循环
			    {
				    break;
			    }

			    Swap(data, lowTemp, highTemp); //两指针都停留在不该属于自己的区间，交换其数值
			    ++lowTemp;
			    --highTemp;
		    }

		    if (highTemp != low) //指针停止滑动后，将中枢值与高位指针所指的数交换
		    {
			    Swap(data, low, highTemp);
		    }

		    // Trace with scores [5,8,2,9,1]: 8 and 1 are swapped, highTemp stops at index 2, and
		    // the pivot swap gives [2,1,5,9,8]. Recursion then runs on indices 3–4 and 0–1.
		    QuickSortStrict(data, highTemp + 1, high); //递归，对中枢之后一段快速排序
		    QuickSortStrict(data, low, highTemp - 1); //递归，对中枢之前一段快速排序
	    }

	    public void Swap(IList<THeroModel> data, int low, int high)
	    {
		    // Exchanges the two entries by reference. Arrays work here too because they implement
		    // IList.
		    THeroModel temp = data[low];
		    data[low] = data[high];
		    data[high] = temp;
	    }

	    #endregion

	    /// <summary>
	    /// Ranks heroes by score and assigns the first- and second-place slots, updating each
	    /// Soldier's rank badge. The heros array is reordered in place, so the caller's array ends
	    /// up with the highest score first. Start must have run, every hero Id must be in
	    /// mIdControlDict, and each of those controls must be a Soldier.
	    /// </summary>
	    public void UpdatePlayerNum(THeroModel[] heros,THeroModel mhero)
	    {
		    //升序
		    QuickSortStrict(heros);

		    //把sort对数组进行逆序存放
		    Array.Reverse(heros);
	    
			// Records that the local hero holds a top-two place, so the hide loop leaves its badge
			// visible.
			bool flag = false;

		    // First place is assigned only when more than one hero is passed in.
		    if (heros.Length>1)
		    {
				// Heroes are compared by reference, not by Id.
				if (heros[0] != mhero)
				{
					// The leader is also the captain. Slot 0 is cleared so no second tip points at
					// it, and its badge shows the captain sprite rankTips[2].
					if (targetCaptain[2] != null && heros[0] == targetCaptain[2])
					{
						targetCaptain[0] = null;
						targetPlayer[0] = null;
						var soldier =(Soldier) mIdControlDict[heros[0].Id];
						soldier.rankTip.sprite  = soldier.rankTips[2];
						soldier.rankTip.gameObject.SetActive(true);
					}
					else if (heros[0] != targetCaptain[2])
					{
						// Another hero leads, so it is tracked in slot 0 and shows the first-place
						// badge.
						targetCaptain[0] = heros[0];
						targetPlayer[0] = mIdControlDict[heros[0].Id].gameObject;
						var soldier = (Soldier)mIdControlDict[heros[0].Id];
						soldier.rankTip.sprite  = soldier.rankTips[0];
						soldier.rankTip.gameObject.SetActive(true);
					}
				} 
				else
				{
					// The local hero leads. No tip points at itself, but its own badge shows first
					// place.
					targetCaptain[0] = null;
					targetPlayer[0] = null;
					flag = true;
					var soldier = (Soldier)mIdControlDict[mhero.Id];
					soldier.rankTip.sprite = soldier.rankTips[0];
					soldier.rankTip.gameObject.SetActive(true);
				}
		    }
		    // Second place needs more than two heroes. With exactly two, slot 1 keeps whatever it
		    // held before this call.
		    if (heros.Length > 2)
		    {
				if (heros[1] != mhero)
				{
					if (targetCaptain[2] != null && heros[1] == targetCaptain[2])
					{
						targetCaptain[1] = null;
						targetPlayer[1] = null;
						var soldier = (Soldier)mIdControlDict[heros[1].Id];
						soldier.rankTip.sprite  = soldier.rankTips[2];
						soldier.rankTip.gameObject.SetActive(true);
					}
					else if (heros[1] != targetCaptain[2])
					{
						// The second-ranked hero is tracked in slot 1 and shows the second-place
						// badge rankTips[1].
						targetCaptain[1] = heros[1];
						targetPlayer[1] = mIdControlDict[heros[1].Id].gameObject;
						var soldier = (Soldier)mIdControlDict[heros[1].Id];
						soldier.rankTip.sprite = soldier.rankTips[1];
						soldier.rankTip.gameObject.SetActive(true);
					}
				}
				else
				{
					// The local hero is second. Slot 1 is cleared and its own badge shows
					// rankTips[1].
					targetCaptain[1] = null;
					targetPlayer[1] = null;
					flag = true;
					var soldier = (Soldier)mIdControlDict[mhero.Id];
					soldier.rankTip.sprite = soldier.rankTips[1];
					soldier.rankTip.gameObject.SetActive(true);
				}
		    }

		    // The captain slot's target object is refreshed on each call while its control still
		    // exists. Otherwise targetPlayer[2] keeps its previous value.
		    if (targetCaptain[2] != null&&mIdControlDict.ContainsKey(targetCaptain[2].Id))
		    {
			    targetPlayer[2] = mIdControlDict[targetCaptain[2].Id].gameObject;
			    var soldier = (Soldier)mIdControlDict[targetCaptain[2].Id];
				soldier.rankTip.sprite = soldier.rankTips[2];
			    soldier.rankTip.gameObject.SetActive(true);
		    }
		    //#其他人不显示
		    for (int i = 0; i < heros.Length; i++)
		    {
			    // Heroes held in any slot keep their badge, and every other hero's badge is
			    // hidden.
			    if (heros[i] == targetCaptain[2] || heros[i] == targetCaptain[0] || heros[i] == targetCaptain[1]) continue;
			    // The local hero is skipped only when it ranked in the top two. Otherwise its
			    // badge is hidden here too.
			    if (flag && heros[i] == mhero) continue;

			    var soldier = (Soldier)mIdControlDict[heros[i].Id];
				soldier.rankTip.gameObject.SetActive(false);
		    }
			//没名次的清除tipUI
		    for (int i = 0; i < targetPlayer.Count; i++)
		    {
			    // Empty slots, whether cleared or never ranked, hide their tip controller. This
			    // relies on mTipsManageres having an entry at each slot index.
			    if (targetPlayer[i] == null)
			    {
				    mTipsManageres[i].HideTips();
			    }
		    }
	    }
    }
