// Small working replacement for the iTween members that ImageMove calls: MoveTo moves the
// object's position linearly to the values given for "x", "y" or "z" over "time" seconds, a step
// each frame. Objects here have no parents, so the local position is the only one.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
    public enum EaseType
    {
        linear
    }

    private Hashtable args;
    private Vector3 from;
    private float elapsed;

    public static Hashtable Hash(params object[] args)
    {
        Hashtable table = new Hashtable();
        for (int i = 0; i < args.Length; i += 2)
        {
            table[args[i]] = args[i + 1];
        }
        return table;
    }

    public static void MoveTo(GameObject target, Hashtable args)
    {
        target.AddComponent<iTween>().args = args;
    }

    void Start()
    {
        from = transform.localPosition;
    }

    void Update()
    {
        elapsed += Time.deltaTime;
        float part = Math.Min(elapsed / Convert.ToSingle(args["time"]), 1);
        transform.localPosition = new Vector3(Step("x", from.x, part), Step("y", from.y, part), Step("z", from.z, part));
        if (part == 1)
        {
            Destroy(this);
        }
    }

    // An axis that is not named stays where it is; the last step lands exactly on the value.
    private float Step(string axis, float start, float part)
    {
        if (!args.ContainsKey(axis))
        {
            return start;
        }
        float end = Convert.ToSingle(args[axis]);
        return part == 1 ? end : start + (end - start) * part;
    }
}
