using UnityEngine;
using Xunit;

// Lobby jobs (PLAN section 5), run from the program's start against the lobby stand-in.
[Collection("Game")]
public class LobbyTests
{
    readonly GameFixture game;

    public LobbyTests(GameFixture game)
    {
        this.game = game;
    }

    [Fact]
    public void L1_to_L4_StartUpNoticeLoginGateRoleAndFirstWorldEnter()
    {
        Assert.Equal(new[] { "SplashScene", "UpdateScene", "LoginScene", "GuideScene" }, GameFixture.Scenes.GetRange(0, 4));
        Assert.True(LORMEVIOService.LormeVioInitialized);
        Assert.Contains("Welcome", game.NoticeText);
        Assert.Equal(SystemTipTable.Instance.Find(1001).sContent, game.EmptyNameTip);
        Assert.Equal("uuid-tester", NetData.Instance.account);
        Assert.Equal("tester", UserData.Instance.GetNickName());
        Assert.Equal(5000, UserData.Instance.GetCoin((int)GAME_COIN_TYPE.GOLD));
    }
}
