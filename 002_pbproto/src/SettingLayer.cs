/*
 * Settings popup. Awake shows the music and sound toggles from the flags in UserData. Each toggle
 * flips its flag, swaps the sprite, saves 1 or 0 under its PlayerPrefs key and plays the click
 * sound. The other buttons switch to the developer layer, open the user center or service page, or
 * hide the popup.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class SettingLayer : MonoBehaviour
{
    public Sprite sprite_on;
    public Sprite sprite_off;
    public Transform dialog;

    public Image imgMusic;
    public Image imgSound;

    void Awake()
    {
        // The sprites are set only here and in the click handlers. If a flag is changed elsewhere
        // while this layer exists, the icons show the old state.
        if(UserData.Instance.isOpenMusic)
        {
            imgMusic.sprite = sprite_on;
        }
        else
        {
            imgMusic.sprite = sprite_off;
        }
        if (UserData.Instance.isOpenSound)
        {
            imgSound.sprite = sprite_on;
        }
        else
        {
            imgSound.sprite = sprite_off;
        }
    }

    public void Show()
    {
        gameObject.SetActive(true);
        ExtensionClass.ShowAnimation(dialog, null);
    }

    //设置音乐启用状态
    public void onClickMusic()
    {
        // The flag is flipped first, so the sprite, the saved value and the broadcast all use the
        // new state. For example, music on becomes off, "isMusic" is saved as 0 and false is sent
        // with "ChangeMusicValue".
        UserData.Instance.isOpenMusic = !UserData.Instance.isOpenMusic;

        if(UserData.Instance.isOpenMusic)
        {
            imgMusic.sprite = sprite_on;
            PlayerPrefs.SetInt("isMusic", 1);
        }
        else
        {
            imgMusic.sprite = sprite_off;
            PlayerPrefs.SetInt("isMusic", 0);
        }

        Sound.PlayClickSound();
        Messenger<bool>.Broadcast("ChangeMusicValue", UserData.Instance.isOpenMusic);
    }

    //设置音效启用状态
    public void onClickSound()
    {
        // Same as the music toggle, except that no message is broadcast.
        UserData.Instance.isOpenSound = !UserData.Instance.isOpenSound;
        if (UserData.Instance.isOpenSound)
        {
            imgSound.sprite = sprite_on;
            PlayerPrefs.SetInt("isSound", 1);
        }
        else
        {
            imgSound.sprite = sprite_off;
            PlayerPrefs.SetInt("isSound", 0);
        }

        Sound.PlayClickSound();
    }

    public void onClickDeveloper()
    {
        MainScene.Instance.ChangeLayer(MainScene.Instance.developerLayer.gameObject);
    }

    public void onClickUserCenter()
    {
        LORMEVIOService.Instance.DoUserCenter();
    }

    public void onClickServiceCenter()
    {
        
        // Passes the account uuid, character id, name and current level as strings, with the fixed
        // values "1" and "0" and the game version.
        LORMEVIOService.Instance.showService(LORMEVIOUserData.Instance.uuid, "1", 
            UserData.Instance.CharUid.ToString(),
            UserData.Instance.charInfo.CharName,
            UserData.Instance.levelInfo.curLv.ToString(),"0",GameConfig.GameVersion);
    }

    public void onClickClose()
    {
        gameObject.SetActive(false);
    }
}
