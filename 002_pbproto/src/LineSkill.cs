using UnityEngine;
using DG.Tweening;

/// <summary>
/// The line of skill 1003 (pool "Gouzi"), drawn from its caster. Not MoBaCommon.Dto.Skill.LineSkill,
/// the server's damage rule for the same skill id.
/// </summary>
public class LineSkill : MonoBehaviour
{
    /// <summary>
    /// Places the line on the caster, turned angle degrees from +X (as HookControl.Init turns the
    /// hook), and shows it. Its only caller, Soldier.SkillResponse, passes level 1; the line looks
    /// the same whatever the level.
    /// </summary>
    public void Init(Transform owner, float angle, int level)
    {
        transform.DORotate(new Vector3(0f, 0f, angle), 0, RotateMode.Fast);
        transform.position = owner.position;
        gameObject.SetActive(true);
    }
}
