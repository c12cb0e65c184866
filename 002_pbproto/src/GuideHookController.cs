/*
 * Drives the on-screen hook stick in the guided fight. A press records where the finger landed and
 * shows a direction marker. Each frame while held, the touch becomes a unit aim vector in hookPos
 * and moves the knob. A release then either fires a hook or cancels. Aim starts as auto-aim at the
 * nearest listed enemy and switches to manual aim for the rest of the press once the finger moves
 * more than centerDis from its landing point. InitOriPos places the stick and cancel button for
 * the screen shape, and Release ends a press without firing.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using DG.Tweening;

public class GuideHookController : MonoBehaviour, IPointerDownHandler, IPointerUpHandler {

	public Vector3 hookPos;
	public Vector3 originPos;
	public Vector3 downPos;

	/// <summary>
	/// Static, so every instance shares it; AutoDirection scans it and skips null entries.
	/// </summary>
	public static List<GameObject> enemyInsightList = new List<GameObject>();

	private float cNoReactionDis;
	public float radius = 100;
	/// <summary>
	/// Pixels the pointer may travel from touchPos before auto-aim gives way to manual aim.
	/// </summary>
	public float centerDis = 10;
	public float noReactionDis = 10;
	public int cancelDis = 350;
	public Transform nContent;
	public Image directionImage;
	public Canvas canvas;
	public RectTransform rectTransform;
	public float dis;
	float rDis;
	Vector2 lastMoveDirection = new Vector2(0, 0);

	private bool isTouchDown;
	public Sprite usingStickBar;
	public Sprite unusingStickBar;
	public Sprite[] cancelImages;
	public Sprite[] normalImages;
	public Image cancelImage;
	public Image CDImage;
	public GuideHeroModel mHeroModel;
	public GuidePlayerController mCon;

	public Vector3 cancelOriginPos;
	public RectTransform cancelArea;
	private float cancelBtnDis;

	public float frameTime = 0.066f;
	/// <summary>
	/// Set by InitOriPos. While it stays at -1, the cancel threshold 60 * adaptorRate is -60, which
	/// no distance can reach, so cancelling stays off until InitOriPos runs.
	/// </summary>
	private float adaptorRate=-1f;

	private GameObject mHookDirection;
	/// <summary>
	/// Countdown in seconds. When it reaches zero, Update copies hookPos into lastMoveDirection and
	/// restarts it at frameTime, so sampling happens at most once per 0.066 s by default.
	/// </summary>
	private float logicFrame;
	private float deltaDis;
	private Vector3 touchPos;
	/// <summary>
	/// Latched true when the pointer leaves the centerDis circle and cleared only on release, so
	/// aim never returns to auto within one press.
	/// </summary>
	bool isManualOperation;
	public float deltaPXX;
	private Image nContentImage;

	public InitSkillStickPos[] skillBtns;
	public GameObject rocker;
	public GuideFightController mGuideFightController;

	private void Awake(){
	}

	public void InitRushOriPos() {
		skillBtns [1].InitOriPos ();
	}

	public void HideAll() {
		skillBtns [1].gameObject.SetActive (false);
		rocker.SetActive (false);
	}

	public void ShowAll() {
		skillBtns [1].gameObject.SetActive (true);
		rocker.SetActive (true);
	}

	public void ShowRocker() {
		rocker.SetActive (true);
	}

	public void InitOriPos() {
		// Integer division, so 2340x1080 gives 2 and takes the height-matched branch, while
		// 1920x1080 gives 1. Positions are scaled from a 1136x640 layout. At 2340x1080,
		// adaptorRate is 1.6875 and originPos is (2340 - 198 * 1.6875, 145 * 1.6875) = (2005.875,
		// 244.6875).
		if (Screen.width / Screen.height >= 2) {
			canvas.gameObject.GetComponent<CanvasScaler> ().matchWidthOrHeight = 1;
			deltaPXX = 58;
			adaptorRate = Screen.height / 640f;
			originPos = new Vector3 (Screen.width - (140 + deltaPXX) * Screen.height / 640 , 145 * Screen.height / 640f, 0);
			cancelOriginPos = new Vector3 (Screen.width - (65 + deltaPXX) * Screen.height / 640 , Screen.height - 221 * Screen.height / 640f, 0);
			downPos = originPos;
		} else {
			canvas.gameObject.GetComponent<CanvasScaler> ().matchWidthOrHeight = 0;
			deltaPXX = 0;
			adaptorRate = Screen.width / 1136f;
			originPos = new Vector3 (Screen.width - (140 + deltaPXX) * Screen.width / 1136 , 145 * Screen.width / 1136f, 0);
			cancelOriginPos = new Vector3 (Screen.width - (65 + deltaPXX) * Screen.width / 1136 , Screen.height - 221 * Screen.width / 1136f, 0);
			downPos = originPos;

		}

		// Placement waits for a 0.1 s scale tween. When it ends, the rocker is shown, the stick
		// and cancel area move to the new screen points, and the cancel area is left hidden.
		transform.DOScaleX (1, 0.1f).OnComplete(() => {
			rocker.SetActive(true);
			Vector2 localPoint;//定一个接收的参数变量
			//改变函数里面的世界坐标转换为相对于画布位置（世界坐标转换为本地坐标/相对于容器的坐标）
			if (RectTransformUtility.ScreenPointToLocalPointInRectangle(canvas.transform as RectTransform, downPos, canvas.worldCamera, out localPoint)) {
				rectTransform.anchoredPosition = localPoint;                              //点进去ctrl查看定义anchoredPosition的作用，Sets the position of the rectangle relative to the anchors.anchors相对于动态锚点（锚点是一个比例坐标）
			}
			cancelArea.gameObject.SetActive (true);
			Vector2 localPoint2;//定一个接收的参数变量
			//改变函数里面的世界坐标转换为相对于画布位置（世界坐标转换为本地坐标/相对于容器的坐标）
			if (RectTransformUtility.ScreenPointToLocalPointInRectangle(canvas.transform as RectTransform, cancelOriginPos, canvas.worldCamera, out localPoint2)) {
				cancelArea.anchoredPosition = localPoint2;                              //点进去ctrl查看定义anchoredPosition的作用，Sets the position of the rectangle relative to the anchors.anchors相对于动态锚点（锚点是一个比例坐标）
			}
			cancelArea.gameObject.SetActive (false);
		});
	}

	void Start() {
		nContentImage = nContent.gameObject.GetComponent<Image> ();
		Vector2 localPoint;//定一个接收的参数变量
		//改变函数里面的世界坐标转换为相对于画布位置（世界坐标转换为本地坐标/相对于容器的坐标）
		if (RectTransformUtility.ScreenPointToLocalPointInRectangle(canvas.transform as RectTransform, downPos, canvas.worldCamera, out localPoint)) {
			rectTransform.anchoredPosition = localPoint;                              //点进去ctrl查看定义anchoredPosition的作用，Sets the position of the rectangle relative to the anchors.anchors相对于动态锚点（锚点是一个比例坐标）
		}
		Vector2 localPoint2;//定一个接收的参数变量
		//改变函数里面的世界坐标转换为相对于画布位置（世界坐标转换为本地坐标/相对于容器的坐标）
		if (RectTransformUtility.ScreenPointToLocalPointInRectangle(canvas.transform as RectTransform, cancelOriginPos, canvas.worldCamera, out localPoint2)) {
			cancelArea.anchoredPosition = localPoint2;                              //点进去ctrl查看定义anchoredPosition的作用，Sets the position of the rectangle relative to the anchors.anchors相对于动态锚点（锚点是一个比例坐标）
		}
	}


	/// <summary>
	/// Returns the unit direction from the player to the closest non-null enemy within 10 units,
	/// measured on x and y only. With none in range, it returns GuideMoveController.movePos
	/// unchanged. A later enemy replaces the current pick only when strictly closer, so on a tie
	/// the earlier list entry wins.
	/// </summary>
	public Vector3 AutoDirection() {
		Vector3 dir = GuideMoveController.movePos;
		int cnt = 0;
		float minDis = 0;
		GameObject re = null;
		for (int i = 0; i < enemyInsightList.Count; i++) {
			if (enemyInsightList [i] != null) {
				float tdis = Vector2.Distance (enemyInsightList [i].transform.position, mCon.transform.position);
				if (tdis <= 10) {
					cnt++;
					if (cnt == 1) {
						re = enemyInsightList [i];
						dir = (enemyInsightList [i].transform.position - mCon.transform.position).normalized;
						minDis = tdis;
					} else if (cnt > 1) {
						if (minDis > tdis) {
							re = enemyInsightList [i];
							dir = (enemyInsightList [i].transform.position - mCon.transform.position).normalized;
							minDis = tdis;
						}
					}
				}
			}
		}
		return dir;
	}

	private void Update() {
		if (isTouchDown) {
			Vector3 dir = new Vector3 (0, 0);
			// With one touch the mouse position stands for it. With two or more, the one of
			// touches 0 and 1 lying further right is taken as the hook finger.
			if (Input.touchCount < 2) {
				cancelBtnDis = Vector2.Distance (Input.mousePosition, cancelOriginPos);
				// dir points from the pointer back to downPos, so its negation, stored in hookPos,
				// points from the stick centre toward the finger.
				dir = (downPos - Input.mousePosition).normalized;
				cNoReactionDis = Vector2.Distance (Input.mousePosition, downPos);
				// Inside the noReactionDis dead zone, hookPos never takes the manual direction; it
				// keeps the previous aim or the auto-aim result.
				if (cNoReactionDis <= noReactionDis) {
					if (isManualOperation) {
						rDis = Vector2.Distance (Input.mousePosition, downPos);
					}else {
						dis = Vector2.Distance (Input.mousePosition, touchPos);
						deltaDis = dis;
						if (dis <= centerDis) {
							hookPos = AutoDirection ();
						} else {
							isManualOperation = true;
							rDis = Vector2.Distance (Input.mousePosition, downPos);
						}
					}
				} else if (isManualOperation) {
					rDis = Vector2.Distance (Input.mousePosition, downPos);
					hookPos = new Vector3 (-dir.x, -dir.y, 0);
				} else {
					dis = Vector2.Distance (Input.mousePosition, touchPos);	
					deltaDis = dis;
					if (dis <= centerDis) {
						hookPos = AutoDirection ();
					} else {
						isManualOperation = true;
						hookPos = new Vector3 (-dir.x, -dir.y, 0);
						rDis = Vector2.Distance (Input.mousePosition, downPos);
					}
				}
			} else {
				if (Input.GetTouch (1).position.x > Input.GetTouch (0).position.x) {
					cancelBtnDis = Vector2.Distance (Input.GetTouch (1).position, cancelOriginPos);
					dir = (downPos - new Vector3(Input.GetTouch (1).position.x,Input.GetTouch (1).position.y,0)).normalized;
					cNoReactionDis = Vector2.Distance (Input.mousePosition, downPos);
					if (cNoReactionDis <= noReactionDis) {
						if (isManualOperation) {
							rDis = Vector2.Distance (Input.GetTouch (1).position, downPos);
						}else {
							dis = Vector2.Distance (Input.mousePosition, touchPos);	
							deltaDis = dis;
							if (dis <= centerDis) {
								hookPos = AutoDirection ();
							} else {
								isManualOperation = true;
								rDis = Vector2.Distance (Input.GetTouch(1).position, downPos);
							}
						}
					}else if (isManualOperation) {
						hookPos = new Vector3 (-dir.x, -dir.y, 0);
						rDis = Vector2.Distance (Input.GetTouch (1).position, downPos);
					} else {
						dis = Vector2.Distance (Input.GetTouch (1).position, touchPos);
						deltaDis = dis;
						if (dis <= centerDis) {
							hookPos = AutoDirection ();
						} else {
							isManualOperation = true;
							hookPos = new Vector3 (-dir.x, -dir.y, 0);
							rDis = Vector2.Distance (Input.GetTouch (1).position, downPos);
						}
					}
				} else {
					cancelBtnDis = Vector2.Distance (Input.GetTouch (0).position, cancelOriginPos);
					dir = (downPos - new Vector3(Input.GetTouch (0).position.x,Input.GetTouch (0).position.y,0)).normalized;
					cNoReactionDis = Vector2.Distance (Input.mousePosition, downPos);
					if (cNoReactionDis <= noReactionDis) {
						if (isManualOperation) {
							rDis = Vector2.Distance (Input.GetTouch (0).position, downPos);
						}else {
							dis = Vector2.Distance (Input.mousePosition, touchPos);	
							deltaDis = dis;
							if (dis <= centerDis) {
								hookPos = AutoDirection ();
							} else {
								isManualOperation = true;
								rDis = Vector2.Distance (Input.GetTouch(0).position, downPos);
							}
						}
					}else if (isManualOperation) {
						hookPos = new Vector3 (-dir.x, -dir.y, 0);
						rDis = Vector2.Distance (Input.GetTouch (0).position, downPos);
					} else {
						dis = Vector2.Distance (Input.GetTouch (0).position, touchPos);
						deltaDis = dis;
						if (dis <= centerDis) {
							hookPos = AutoDirection ();
						} else {
							isManualOperation = true;
							hookPos = new Vector3 (-dir.x, -dir.y, 0);
							rDis = Vector2.Distance (Input.GetTouch (0).position, downPos);
						}
					}
				}
			}
			// Only manual aim moves the knob, offset toward the finger by rDis but capped at
			// radius; with radius 100, a 150-pixel drag leaves the knob 100 units out.
			if (isManualOperation) {
				if(rDis > radius){
					nContent.localPosition = new Vector3 (-radius* dir.x, -radius*dir.y, 0);
				}else {
					nContent.localPosition = new Vector3 (-rDis* dir.x, -rDis*dir.y, 0);
				}
			}else {
			}

			// Rechecked every frame so the sprites and mCon.isHookDisable follow the finger;
			// TouchUp repeats the same test to decide whether to fire.
			if (cancelBtnDis <= 60 * adaptorRate) {
					mCon.isHookDisable = true;
					cancelImage.sprite = cancelImages [0];
					CDImage.sprite = cancelImages [1];
			} else {
					mCon.isHookDisable = false;
					cancelImage.sprite = normalImages [0];
					CDImage.sprite = normalImages [1];
			}

			// Vector2.Angle from straight up is unsigned (0 to 180), so the sign comes from x. For
			// example, hookPos (1, 0) gives 90 and a z rotation of -90, turning the marker
			// clockwise.
			if (hookPos.x > 0) {
				mHookDirection.transform.DORotate(new Vector3(0, 0, -Angle(hookPos, new Vector2(0, 1))), 0);
			}
			else {
				mHookDirection.transform.DORotate(new Vector3(0, 0, Angle(hookPos, new Vector2(0, 1))), 0);
			}

			if (logicFrame<=0) {

				logicFrame = frameTime;
				lastMoveDirection = hookPos;

			} else {

				logicFrame -= Time.deltaTime;
			}
		}
	}

    /// <summary>
    /// Does nothing at guide step 14 or while battleHooks already holds a hook for this playerID,
    /// which also keeps Add from throwing on a duplicate key. Otherwise it spawns the hook aimed
    /// along hookPos, registers it, and spawns a chain linked to it. It then starts the cooldown
    /// and plays the throw animation.
    /// </summary>
    private void Hook()
    {
        if (mGuideFightController.currentGuideStep == 14 ||mGuideFightController.battleHooks.ContainsKey(mCon.playerID))
            return;
        AudioManager.Instance.GuideSoundPlay("eff_hookOut");
        GameObject gouzi = null;
            gouzi = GameObject.Instantiate(Resources.Load<GameObject>("Prefabs/Game/Guide/GouZi"));

		gouzi.GetComponent<GuideGouziController>().Init (new Vector2(hookPos.x,hookPos.y),mCon ,mCon.Model.hookScale);
		mGuideFightController.battleHooks.Add(mCon.playerID, gouzi.GetComponent<GuideGouziController> ());

		GameObject lianTiao = null;
		lianTiao = GameObject.Instantiate(Resources.Load<GameObject> ("Prefabs/Game/Guide/LianTiao"));
		lianTiao.GetComponent<GuideLianTiaoController> ().Init (gouzi,mCon);

		mCon.Model.currentHookCD = 1;
		mCon.UpdateHookParameter ();

		mCon.mAnimatorController.Hook (false);
	}

	float Angle(Vector2 vec1, Vector2 vec2)
	{
		float angle = Vector2.Angle(vec1, vec2);
		return angle;
	}

	/// <summary>
	/// mHookDirection is fetched from mCon on first use. The marker and stick appear at full
	/// opacity at once through zero-length fades, and the guide moves from step 3 to 4. The initial
	/// aim points from originPos toward the finger, picked as in Update, and touchPos keeps the
	/// landing point for the centerDis test.
	/// </summary>
	public void TouchDown() {
		if (mHookDirection == null) {
			mHookDirection = mCon.hookDirection;
		}

		cancelImage.gameObject.SetActive (true);
		nContentImage.sprite = usingStickBar;
		nContentImage.DOFade (1f, 0f);
		directionImage.DOFade (1f, 0f);
		if (hookPos.x > 0) {
			mHookDirection.transform.DORotate(new Vector3(0, 0, -Angle(hookPos, new Vector2(0, 1))), 0);
		}
		else {
			mHookDirection.transform.DORotate(new Vector3(0, 0, Angle(hookPos, new Vector2(0, 1))), 0);
		}
		mHookDirection.SetActive (true);

                //新手引导
                mGuideFightController.mGuideFightView.ResetHookGuide();
                if (mGuideFightController.currentGuideStep == 3) {
                        mGuideFightController.currentGuideStep = 4;
                }
		if (Input.touchCount < 2) {
			touchPos = Input.mousePosition;
			Vector3 dir = (originPos - Input.mousePosition).normalized;
			hookPos = new Vector3 (-dir.x, -dir.y, 0);
		} else {
			if (Input.GetTouch (1).position.x > Input.GetTouch (0).position.x) {
				Vector3 dir = (originPos - new Vector3(Input.GetTouch (1).position.x,Input.GetTouch (1).position.y,0)).normalized;
				hookPos = new Vector3 (-dir.x, -dir.y, 0);
				touchPos = Input.GetTouch (1).position;
			} else {
				Vector3 dir = (originPos - new Vector3(Input.GetTouch (0).position.x,Input.GetTouch (0).position.y,0)).normalized;
				hookPos = new Vector3 (-dir.x, -dir.y, 0);
				touchPos = Input.GetTouch (0).position;
			}
		}
	}

	public void TouchUp() {
        if (mHeroModel == null)
        {
            return;
        }
        // On cooldown, or when released over the cancel button, no hook fires and the sprites
        // simply return to normal.
        if (mHeroModel.currentHookCD > 0 || cancelBtnDis <= 60 * adaptorRate) {
			cancelImage.sprite = normalImages [0];
			CDImage.sprite = normalImages [1];
		} else {
			Hook ();
		}
		// From here the stick resets whether or not a hook fired: manual aim is cleared, the
		// marker and cancel button are hidden, and the stick returns to originPos with the knob
		// centred.
		mCon.hookRange.enabled = true;
		deltaDis = 0;
		isManualOperation = false;
		mHookDirection.SetActive (false);
		cancelImage.gameObject.SetActive (false);
		nContentImage.sprite = unusingStickBar;
		Vector2 localPoint;//定一个接收的参数变量            
		//改变函数里面的世界坐标转换为相对于画布位置（世界坐标转换为本地坐标/相对于容器的坐标）
		if (RectTransformUtility.ScreenPointToLocalPointInRectangle(canvas.transform as RectTransform, originPos, canvas.worldCamera, out localPoint)) {
			rectTransform.anchoredPosition = localPoint;
		}
		downPos = originPos;
		nContent.localPosition = new Vector2 (0, 0);
	}

	public void OnPointerDown(PointerEventData eventData) {
		isTouchDown = true;
		TouchDown ();
	}

	/// <summary>
	/// Clearing isTouchDown first makes the following OnPointerUp return early, so TouchUp and Hook
	/// are skipped.
	/// </summary>
	public void Release() {
		isTouchDown = false;
		RTouchUp ();
	}

	public void RTouchUp() {
		mCon.hookRange.enabled = true;
		deltaDis = 0;
		isManualOperation = false;
		mHookDirection.SetActive (false);
		cancelImage.gameObject.SetActive (false);
		nContentImage.sprite = unusingStickBar;
		Vector2 localPoint;//定一个接收的参数变量            
		//改变函数里面的世界坐标转换为相对于画布位置（世界坐标转换为本地坐标/相对于容器的坐标）
		if (RectTransformUtility.ScreenPointToLocalPointInRectangle(canvas.transform as RectTransform, originPos, canvas.worldCamera, out localPoint)) {
			rectTransform.anchoredPosition = localPoint;
		}
		downPos = originPos;
		nContent.localPosition = new Vector2 (0, 0);
	}

	public void OnPointerUp(PointerEventData eventData) {
		if (!isTouchDown)
			return;
		isTouchDown = false;
		TouchUp ();
	}
}
