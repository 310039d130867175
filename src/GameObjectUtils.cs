/*
 * Extension methods that find components of type T on a GameObject and can widen the search to its
 * children and parents through Unity's own lookups. The single lookup stops at the first scope
 * that finds a match. The plural lookup collects results from every requested scope into one
 * array.
 */
using UnityEngine;

public static class GameObjectUtils
{
    public static T GetComponentInHierarchy<T>(this GameObject gameObject, bool useChildren = false, bool useParent = false) where T : Component
    {
        T comp = null;
        // Scopes are tried in the order self, children, parent. Each later call runs only while
        // comp is still null.
        comp = gameObject.GetComponent<T>();
        if (comp == null && useChildren)
        { comp = gameObject.GetComponentInChildren<T>(); }
        if (comp == null && useParent)
        { comp = gameObject.GetComponentInParent<T>(); }
        return comp;
    }

    public static T[] GetComponentsInHierarchy<T>(this GameObject gameObject, bool useChildren = false, bool useParent = false) where T : Component
    {
        System.Collections.Generic.List<T> retVal = new System.Collections.Generic.List<T>();
        // The object's own component is added here only when neither flag is set. Unity's
        // InChildren and InParent lookups already include the object itself, so with both flags
        // set its components can appear twice.
        if (!useChildren && !useParent)
        {
            T comp = gameObject.GetComponent<T>();
            if (comp != null)
            { retVal.Add(comp); }
        }
        if (useChildren)
        { 
            T[] compChildren = gameObject.GetComponentsInChildren<T>();
            if (compChildren != null && compChildren.Length > 0)
            { retVal.AddRange(compChildren); }
        }
        if (useParent)
        {
            T[] compParents = gameObject.GetComponentsInParent<T>();
            if (compParents != null && compParents.Length > 0)
            { retVal.AddRange(compParents); }
        }
        return retVal.ToArray();
    }
}
