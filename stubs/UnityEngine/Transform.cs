// Stand-in for the Unity engine (UnityEngine): Transform and RectTransform, the object tree with local and world
// position, rotation and scale; RectTransformUtility.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component, IEnumerable
    {
        internal Transform parentRef;
        internal readonly List<Transform> children = new List<Transform>();
        Vector3 localPos;
        Quaternion localRot = Quaternion.identity;
        Vector3 localScl = Vector3.one;

        internal Transform() { }

        public Vector3 localPosition { get { return localPos; } set { localPos = value; } }
        public Quaternion localRotation { get { return localRot; } set { localRot = value; } }
        public Vector3 localScale { get { return localScl; } set { localScl = value; } }
        public Vector3 localEulerAngles { get { return localRot.eulerAngles; } set { localRot = Quaternion.Euler(value); } }

        public Vector3 position
        {
            get { return parentRef == null ? localPos : parentRef.TransformPoint(localPos); }
            set { localPos = parentRef == null ? value : parentRef.InverseTransformPoint(value); }
        }

        public Quaternion rotation
        {
            get { return parentRef == null ? localRot : parentRef.rotation * localRot; }
            set { localRot = parentRef == null ? value : Quaternion.Inverse(parentRef.rotation) * value; }
        }

        public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }
        public Vector3 lossyScale { get { return parentRef == null ? localScl : Vector3.Scale(parentRef.lossyScale, localScl); } }
        public Vector3 right { get { return rotation * Vector3.right; } }
        public Vector3 up { get { return rotation * Vector3.up; } }
        public Vector3 forward { get { return rotation * Vector3.forward; } }

        public Transform parent { get { return parentRef; } set { SetParent(value, true); } }
        public Transform root { get { Transform t = this; while (t.parentRef != null) t = t.parentRef; return t; } }
        public int childCount { get { return children.Count; } }

        public Vector3 TransformPoint(Vector3 p) { return position + rotation * Vector3.Scale(lossyScale, p); }

        public Vector3 InverseTransformPoint(Vector3 p)
        {
            Vector3 d = Quaternion.Inverse(rotation) * (p - position);
            Vector3 s = lossyScale;
            return new Vector3(s.x == 0 ? 0 : d.x / s.x, s.y == 0 ? 0 : d.y / s.y, s.z == 0 ? 0 : d.z / s.z);
        }

        public void Translate(Vector3 translation) { position += rotation * translation; }

        public void LookAt(Transform target) { LookAt(target.position); }

        public void LookAt(Vector3 worldPosition)
        {
            Vector3 dir = worldPosition - position;
            if (dir != Vector3.zero) rotation = Quaternion.LookRotation(dir, Vector3.up);
        }

        public void SetParent(Transform p) { SetParent(p, true); }

        public void SetParent(Transform p, bool worldPositionStays)
        {
            if (IsNull(p)) p = null;
            if ((object)p == parentRef) return;
            for (Transform t = p; t != null; t = t.parentRef)
                if (t == this) { Debug.LogError("SetParent: a transform cannot be its own ancestor"); return; }
            Vector3 wp = position, ws = lossyScale;
            Quaternion wr = rotation;
            bool was = gameObjectRef.activeInHierarchy;
            Attach(p);
            if (worldPositionStays)
            {
                position = wp;
                rotation = wr;
                Vector3 ps = p == null ? Vector3.one : p.lossyScale;
                localScl = new Vector3(ps.x == 0 ? ws.x : ws.x / ps.x, ps.y == 0 ? ws.y : ws.y / ps.y, ps.z == 0 ? ws.z : ws.z / ps.z);
            }
            if (was != gameObjectRef.activeInHierarchy) PlayerLoop.ActiveChanged(gameObjectRef, !was);
        }

        // Moves this transform under p (or to the root) without sending messages.
        internal void Attach(Transform p)
        {
            parentRef?.children.Remove(this);
            parentRef = p;
            p?.children.Add(this);
        }

        internal virtual void CopyLocal(Transform src)
        {
            localPos = src.localPos;
            localRot = src.localRot;
            localScl = src.localScl;
        }

        public Transform GetChild(int index) { return children[index]; }

        public bool IsChildOf(Transform p)
        {
            for (Transform t = this; t != null; t = t.parentRef) if (t == p) return true;
            return false;
        }

        /// <summary>The descendant at "a/b"; on a placeholder a missing child is added as a blank placeholder.</summary>
        public Transform Find(string path)
        {
            // Unity's Find returns null for a missing child, whether or not the parent is a
            // placeholder.
            Transform t = this;
            foreach (string part in path.Split('/'))
            {
                Transform next = null;
                foreach (Transform ch in t.children)
                    if (ch.gameObjectRef.objectName == part) { next = ch; break; }
                if (next == null && t.gameObjectRef.placeholder && part.Length > 0)
                    next = GameObject.NewPlaceholder(part, t).transformRef;
                if (next == null) return null;
                t = next;
            }
            return t;
        }

        public int GetSiblingIndex() { return parentRef == null ? 0 : parentRef.children.IndexOf(this); }

        public void SetSiblingIndex(int index)
        {
            if (parentRef == null) return;
            parentRef.children.Remove(this);
            parentRef.children.Insert(Mathf.Clamp(index, 0, parentRef.children.Count), this);
        }

        public void SetAsFirstSibling() { SetSiblingIndex(0); }

        public void SetAsLastSibling() { SetSiblingIndex(int.MaxValue); }

        public IEnumerator GetEnumerator() { return children.ToArray().GetEnumerator(); }
    }

    public sealed class RectTransform : Transform
    {
        Vector2 m_SizeDelta = new Vector2(100f, 100f);

        internal RectTransform() { }

        public Vector2 anchorMin { get; set; } = new Vector2(0.5f, 0.5f);
        public Vector2 anchorMax { get; set; } = new Vector2(0.5f, 0.5f);
        public Vector2 pivot { get; set; } = new Vector2(0.5f, 0.5f);
        public Vector2 sizeDelta { get { return m_SizeDelta; } set { m_SizeDelta = value; } }

        public Vector2 anchoredPosition
        {
            // Unity measures anchoredPosition from the anchor reference point to the pivot, but
            // this stub returns localPosition, which agrees only when that reference point is the
            // parent's pivot.
            get { return localPosition; }
            set { localPosition = new Vector3(value.x, value.y, localPosition.z); }
        }

        public Rect rect
        {
            // Unity's rect size is sizeDelta plus the parent's size times (anchorMax - anchorMin),
            // but this stub uses sizeDelta alone, which agrees only when anchorMin equals
            // anchorMax.
            get { return new Rect(-m_SizeDelta.x * pivot.x, -m_SizeDelta.y * pivot.y, m_SizeDelta.x, m_SizeDelta.y); }
        }

        public Vector2 offsetMin
        {
            get { return anchoredPosition - Vector2.Scale(sizeDelta, pivot); }
            set
            {
                Vector2 offset = value - offsetMin;
                sizeDelta -= offset;
                anchoredPosition += Vector2.Scale(offset, Vector2.one - pivot);
            }
        }

        public Vector2 offsetMax
        {
            get { return anchoredPosition + Vector2.Scale(sizeDelta, Vector2.one - pivot); }
            set
            {
                Vector2 offset = value - offsetMax;
                sizeDelta += offset;
                anchoredPosition += Vector2.Scale(offset, pivot);
            }
        }

        internal override void CopyLocal(Transform src)
        {
            base.CopyLocal(src);
            if (src is RectTransform r)
            {
                m_SizeDelta = r.m_SizeDelta;
                anchorMin = r.anchorMin;
                anchorMax = r.anchorMax;
                pivot = r.pivot;
            }
        }
    }

    public static class RectTransformUtility
    {
        /// <summary>Screen space has its origin at the bottom left; the canvas root sits at the screen centre.</summary>
        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            // The cam argument is ignored and the result is always true, whereas Unity projects
            // through the camera for a non-overlay canvas and returns false when the screen point
            // does not reach the rectangle's plane.
            localPoint = rect.InverseTransformPoint(new Vector3(screenPoint.x - Screen.width / 2f, screenPoint.y - Screen.height / 2f, 0f));
            return true;
        }
    }
}
