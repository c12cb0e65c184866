/*
 * Resources paths of the UI prefabs for the login, main, select and fight screens.
 */
using UnityEngine;

public class UIDefinit  {

  //登录界面UI
  public const string UIAccount = "Prefabs/Game/UI/UILogin";

  //主界面UI
  public const string UIMain = "Prefabs/Game/UI/UIMain";

  //选择界面UI
  public const string UISelect = "Prefabs/Game/UI/UISelect";

  //战斗界面UI
  public const string UIFight = "Prefabs/Game/UI/UIFight";

}
