/*
 * Checks the shared library directly through xUnit: protobuf round trips of pbproto messages,
 * HeroModel built from a DProp or a RoleValue and rebuilt by ResetAttribute, the Convert* transfer
 * models, skill damage, PointModel arithmetic and geometry, config lookups, and
 * SerializeAndDeSerialize. The static helpers Prop and Hero build the same hero for several tests,
 * so each test starts from fresh objects.
 */
using System;
using System.IO;
using MoBaCommon.Config;
using MoBaCommon.Dto;
using MoBaCommon.Dto.Tool;
using ProtoBuf;
using Xunit;

// Jobs M1-M6 of the shared library, through MoBaCommon's own code.
public class CommonTests
{
    /// <summary>
    /// Raw numbers in the scaled integer form the hero constructor divides; the M2 test expects
    /// hookLen 50000 to become hookDis 5.0 and skillCd 15000 to become CD3 1.5, a factor of 10000.
    /// </summary>
    static pbproto.DProp Prop()
    {
        return new pbproto.DProp
        {
            hpMax = 1000, atk = 300, speed = 1500, view = 38000, pickRange = 10000, hookSpeed = 5000,
            HookWeight = 10000, hookLen = 50000, pushCd = 20000, pushDis = 30000, skillCd = 15000
        };
    }

    /// <summary>
    /// playerName is assigned directly after construction; the convert and serialize tests expect
    /// "h" + id in it, and CD1 is expected to equal the constructor's 3.
    /// </summary>
    static HeroModel Hero(ulong id, int team)
    {
        var hero = new HeroModel(id, 1001, team, 1, 0, 0, 0, "h" + id, Prop(), new PointModel(1, 2), 3, 4, 5);
        hero.playerName = "h" + id;
        return hero;
    }

    [Fact]
    public void M1_PbprotoMessageRoundTrips()
    {
        var login = new pbproto.AuthLogin { loginData = new pbproto.LoginData { account = "acc", token = "tok", loginType = 2 } };
        var stream = new MemoryStream();
        Serializer.Serialize(stream, login);
        // Serialize leaves the stream at its end, so it is rewound before reading back.
        stream.Position = 0;
        var back = Serializer.Deserialize<pbproto.AuthLogin>(stream);
        // The sent object never sets pktType; the test expects AuthLogin to carry AUTH_LOGIN by
        // itself.
        Assert.Equal(pbproto.PktType.AUTH_LOGIN, back.pktType);
        Assert.Equal("acc", back.loginData.account);
        Assert.Equal("tok", back.loginData.token);
        Assert.Equal(2, back.loginData.loginType);
    }

    [Fact]
    public void M2_HeroFromDPropDividesRatiosAndResetRebuildsThem()
    {
        HeroModel hero = Hero(7, 1);
        Assert.Equal(1000, hero.MaxHp);
        Assert.Equal(5.0, hero.hookDis, 5);
        Assert.Equal(0.15, hero.moveSpeed, 5);
        Assert.Equal(1.5, hero.pickRange, 5);
        Assert.Equal(1.5, hero.CD3, 5);
        Assert.Equal(3, hero.CD1);

        // Base values and rune deltas are changed, then ResetAttribute rebuilds from the DProp:
        // hookDis back to 5 and MaxHp to 1000, CurrHp kept at 40, and the deltas added on top,
        // moveSpeed 0.15 + 0.05 = 0.2 and CD1 3 + 1 = 4.
        hero.hookDis = 9;
        hero.MaxHp = 5;
        hero.CurrHp = 40;
        hero.runeDeltaMoveSpeed = 0.05;
        hero.runeDeltaCD1 = 1;
        hero.ResetAttribute();
        Assert.Equal(5.0, hero.hookDis, 5);
        Assert.Equal(1000, hero.MaxHp);
        Assert.Equal(40, hero.CurrHp);
        Assert.Equal(0.2, hero.moveSpeed, 5);
        Assert.Equal(4, hero.CD1);
    }

    [Fact]
    public void M2_HeroFromRoleValueStartsOnItsFullRoleSkillCooldown()
    {
        RoleValue role = HeroData.GetHeroData(1001);
        var hero = new HeroModel(1, 1001, 1, role.roleHp, 0, 0, 0, "r", role, new PointModel(0, 0));
        // A RoleValue is scaled the same way, and the role skill starts fully on cooldown, with
        // currentRoleSkillCD equal to CD3.
        Assert.Equal(role.skillCd / 10000.0, hero.CD3, 5);
        Assert.Equal(hero.CD3, hero.currentRoleSkillCD);
        Assert.Equal(role.hookLen / 10000.0, hero.hookDis, 5);
        Assert.Equal(role.roleHp, hero.CurrHp);
    }

    [Fact]
    public void M2_ConvertModelsCarryTheHeroState()
    {
        HeroModel hero = Hero(7, 2);
        hero.Kill = 3;
        hero.score = 11;
        THeroModel t = hero.ConvertToTHeroModel();
        Assert.Equal(7ul, t.Id);
        Assert.Equal(2, t.Team);
        Assert.Equal(hero.CurrHp, t.CurrHp);
        Assert.Equal("h7", t.playerName);
        TKillModel kill = hero.ConvertToTKillModel();
        Assert.Equal(3, kill.Kill);
        Assert.Equal(11, kill.score);
        TAddPointModel add = hero.ConvertToTAddPointModel();
        Assert.Equal(5f, add.hookDis);
        Assert.Equal(1000, add.MaxHp);
    }

    [Fact]
    public void M3_SkillDamageLowersHpClampsAtZeroAndReportsDeath()
    {
        var from = new HeroModel(1, 1, 1, 100, 30, 0, 1, "a", 0, new[] { new SkillModel() }, new PointModel(0, 0));
        var tough = new BuildModel(2, 2, 2, 100, 0, 10, 1, "tower", false, false, 0);
        var weak = new BuildModel(3, 2, 2, 5, 0, 0, 1, "wall", false, false, 0);

        // Attack 30 against defense 10 takes 20 (100 to 80); the weak target with defense 0 takes
        // 30, its HP of 5 clamps to 0, yet the model reports 30 and isDead.
        var models = DamageData.GetSkill(1).Damage(1, 1, from, tough, weak);
        Assert.Equal(80, tough.CurrHp);
        Assert.Equal(0, weak.CurrHp);
        Assert.Equal(new[] { 20, 30 }, models.ConvertAll(m => m.damage));
        Assert.False(models[0].isDead);
        Assert.True(models[1].isDead);
        Assert.Equal(3ul, models[1].toId);

        var line = DamageData.GetSkill(1003).Damage(1003, 1, from, tough);
        Assert.Equal(60, tough.CurrHp);
        Assert.Equal(1003, line[0].skillId);
        // a defense above the attack deals no damage and heals nothing
        var armored = new BuildModel(4, 2, 2, 100, 0, 40, 1, "tower", false, false, 0);
        foreach (int skill in new[] { 1, 1003 })
            Assert.Equal(0, DamageData.GetSkill(skill).Damage(skill, 1, from, armored)[0].damage);
        Assert.Equal(100, armored.CurrHp);
        Assert.Null(DamageData.GetSkill(2));
    }

    [Fact]
    public void M4_PointModelGeometry()
    {
        Assert.Equal(0, new PointModel(double.NaN, 2).x);
        PointModel sum = new PointModel(1, 2) + new PointModel(3, 4);
        PointModel product = new PointModel(2, 3) * new PointModel(4, 5);
        PointModel diff = new PointModel(1, 2) - new PointModel(3, 5);
        Assert.Equal((4.0, 6.0, 8.0, 15.0, -2.0, -3.0), (sum.x, sum.y, product.x, product.y, diff.x, diff.y));
        Assert.Equal(5f, PointModel.Distance(new PointModel(0, 0), new PointModel(3, 4)));
        // DDistance is the squared distance, 3² + 4² = 25, and 0 when a point is null.
        Assert.Equal(25f, PointModel.DDistance(new PointModel(0, 0), new PointModel(3, 4)));
        Assert.Equal(0f, PointModel.DDistance(null, new PointModel(3, 4)));
        Assert.Equal(90f, PointModel.AngleBetween(new PointModel(1, 0), new PointModel(0, 1)), 3);
        Assert.Equal(-90f, PointModel.AngleBetween(new PointModel(0, 1), new PointModel(1, 0)), 3);

        // Rotating (1, 0) by 90 gives (0, -1), the opposite turn to AngleBetween's positive sign.
        PointModel turned = PointModel.VectorRotote(new PointModel(1, 0), 90);
        Assert.Equal(0, turned.x, 5);
        Assert.Equal(-1, turned.y, 5);
        PointModel n = PointModel.Normalize(new PointModel(3, 4));
        Assert.Equal((0.6, 0.8), (Math.Round(n.x, 5), Math.Round(n.y, 5)));
        PointModel zero = PointModel.Normalize(new PointModel(0, 0));
        Assert.Equal((0.0, 0.0), (zero.x, zero.y));
    }

    [Fact]
    public void M5_ConfigLookups()
    {
        RoleValue role = HeroData.GetHeroData(1001);
        Assert.Equal(1001, role.roleId);
        Assert.True(role.hookLen > 0);
        Assert.Null(HeroData.GetHeroData(-1));
        Assert.Equal(10, ItemData.GetItem(1).Attack);
        Assert.Equal(800, ItemData.GetItem(2).Hp);
        Assert.Null(ItemData.GetItem(3));
    }

    [Fact]
    public void M6_FightDtoRoundTripsThroughSerializeAndDeSerialize()
    {
        THeroModel sent = Hero(9, 1).ConvertToTHeroModel();
        byte[] bytes = SerializeAndDeSerialize.Serilize(sent);
        THeroModel got = SerializeAndDeSerialize.DeSerialize<THeroModel>(bytes);
        Assert.Equal(9ul, got.Id);
        Assert.Equal(1000, got.MaxHp);
        Assert.Equal(1, got.Team);
        Assert.Equal(2, got.Position.y);
        Assert.Equal("h9", got.playerName);
        // The decoded copy serializes to the same byte count as the original.
        Assert.Equal(bytes.Length, SerializeAndDeSerialize.Serilize(got).Length);
    }
}
