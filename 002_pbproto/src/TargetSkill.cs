/*
 * Moves an object toward a target each frame. Within one unit it optionally sends a single request
 * carrying the attack, skill and target ids, then hands itself back to the pool.
 */
using UnityEngine;

public class TargetSkill : MonoBehaviour
{
    Transform target;
    int skillId;
    ulong attackId;
    ulong targetId;
    bool send;

    public void Init(Transform target,int skillId,ulong attackId,ulong targetId,bool send)
    {
        this.target = target;
        this.skillId = skillId;
        this.attackId = attackId;
        this.targetId = targetId;
        this.send = send;
    }

	// Update is called once per frame
	void Update ()
    {
        // Before Init sets a target, Update does nothing.
        if (target == null)
        {
            return;
        }
        // Each frame covers 10% of the remaining gap, so the speed depends on frame rate: 10 units
        // away becomes 9.
        transform.position = Vector3.Lerp(transform.position, target.position, 0.1f);
        float dis = Vector3.Distance(transform.position, target.position);
        if (dis > 1)
        {
            return;
        }
        if (send)
        {
            // Clearing the flag first makes sure only one request goes out, even if Update runs
            // again before the object is hidden.
            send = false;
            PhotonManager.Instance.Request(3, 4, attackId, skillId, new ulong[] { targetId });
        }
        
        PoolManager.Instance.HideObjet(gameObject);
    }
}
