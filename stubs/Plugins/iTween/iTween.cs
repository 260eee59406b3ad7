// Stand-in for iTween: moves, turns, scales, colours, punches and shakes an object over its time after its delay (evenly, on the frame loop), then sends its oncomplete message.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
    enum Property { Position, Rotation, Scale, Color }

    enum Motion { To, From, Punch, Shake }

    Hashtable m_Args;
    Property m_Property;
    Motion m_Motion;
    bool m_Local;
    float m_Time;
    float m_Delay;
    float m_Elapsed;
    bool m_Begun;
    Vector4 m_From;
    Vector4 m_To;

    public static Hashtable Hash(params object[] args)
    {
        var hash = new Hashtable(args.Length / 2);
        for (int i = 0; i + 1 < args.Length; i += 2) hash[args[i]] = args[i + 1];
        return hash;
    }

    public static void MoveTo(GameObject target, Hashtable args) { Launch(target, args, Property.Position, Motion.To); }
    public static void MoveFrom(GameObject target, Hashtable args) { Launch(target, args, Property.Position, Motion.From); }
    public static void RotateTo(GameObject target, Hashtable args) { Launch(target, args, Property.Rotation, Motion.To); }
    public static void RotateFrom(GameObject target, Hashtable args) { Launch(target, args, Property.Rotation, Motion.From); }
    public static void ScaleTo(GameObject target, Hashtable args) { Launch(target, args, Property.Scale, Motion.To); }
    public static void ScaleFrom(GameObject target, Hashtable args) { Launch(target, args, Property.Scale, Motion.From); }
    public static void ColorTo(GameObject target, Hashtable args) { Launch(target, args, Property.Color, Motion.To); }
    public static void ColorFrom(GameObject target, Hashtable args) { Launch(target, args, Property.Color, Motion.From); }
    public static void PunchPosition(GameObject target, Hashtable args) { Launch(target, args, Property.Position, Motion.Punch); }
    public static void PunchRotation(GameObject target, Hashtable args) { Launch(target, args, Property.Rotation, Motion.Punch); }
    public static void PunchScale(GameObject target, Hashtable args) { Launch(target, args, Property.Scale, Motion.Punch); }
    public static void ShakePosition(GameObject target, Hashtable args) { Launch(target, args, Property.Position, Motion.Shake); }
    public static void ShakeRotation(GameObject target, Hashtable args) { Launch(target, args, Property.Rotation, Motion.Shake); }
    public static void ShakeScale(GameObject target, Hashtable args) { Launch(target, args, Property.Scale, Motion.Shake); }

    public static void Stop(GameObject target)
    {
        foreach (iTween tween in target.GetComponents<iTween>()) Destroy(tween);
    }

    static void Launch(GameObject target, Hashtable args, Property property, Motion motion)
    {
        // Tweens already on the object keep running alongside this one, unlike iTween, which stops
        // an earlier tween of the same kind when a new one starts.
        iTween tween = target.AddComponent<iTween>();
        tween.m_Args = args;
        tween.m_Property = property;
        tween.m_Motion = motion;
        tween.m_Local = args.ContainsKey("islocal") && (bool)args["islocal"];
        // A "speed" argument is ignored here, unlike iTween, which takes the duration from it in
        // place of time when it is given.
        tween.m_Time = args.ContainsKey("time") ? Convert.ToSingle(args["time"]) : 1f;
        tween.m_Delay = args.ContainsKey("delay") ? Convert.ToSingle(args["delay"]) : 0f;
    }

    void Update()
    {
        m_Elapsed += Time.deltaTime;
        if (m_Elapsed < m_Delay) return;
        if (!m_Begun) Begin();
        float t = m_Time > 0f ? Mathf.Clamp01((m_Elapsed - m_Delay) / m_Time) : 1f;
        switch (m_Motion)
        {
            case Motion.Punch: Set(m_From + m_To * (Mathf.Sin(t * 2f * Mathf.PI) * (1f - t))); break;
            case Motion.Shake: Set(t < 1f ? m_From + m_To * (UnityEngine.Random.Range(-1f, 1f) * (1f - t)) : m_From); break;
            // Values move evenly and any easetype argument is ignored, unlike iTween, whose
            // default ease is easeOutExpo.
            default: Set(m_From + (m_To - m_From) * t); break;
        }
        if (t < 1f) return;
        Destroy(this);
        var message = m_Args["oncomplete"] as string;
        if (message == null) return;
        GameObject receiver = m_Args["oncompletetarget"] as GameObject ?? gameObject;
        receiver.SendMessage(message, m_Args["oncompleteparams"], SendMessageOptions.DontRequireReceiver);
    }

    // Values are taken when the tween begins, after its delay, as iTween takes them.
    void Begin()
    {
        m_Begun = true;
        Vector4 current = Get();
        Vector4 given = current;
        if (m_Property == Property.Color)
        {
            if (m_Args.ContainsKey("color")) given = (Color)m_Args["color"];
            Read("r", ref given.x); Read("g", ref given.y); Read("b", ref given.z); Read("a", ref given.w); Read("alpha", ref given.w);
        }
        else
        {
            string key = m_Motion == Motion.Punch || m_Motion == Motion.Shake ? "amount" : m_Property == Property.Position ? "position" : m_Property == Property.Rotation ? "rotation" : "scale";
            if (m_Motion == Motion.Punch || m_Motion == Motion.Shake) given = Vector4.zero;
            // A Transform given as position, rotation or scale fails this cast, unlike iTween,
            // which takes the Transform's values.
            if (m_Args.ContainsKey(key)) given = (Vector3)m_Args[key];
            Read("x", ref given.x); Read("y", ref given.y); Read("z", ref given.z);
        }
        m_From = m_Motion == Motion.From ? given : current;
        m_To = m_Motion == Motion.From ? current : given;
        if (m_Motion == Motion.From) Set(m_From);
    }

    void Read(string key, ref float value)
    {
        if (m_Args.ContainsKey(key)) value = Convert.ToSingle(m_Args[key]);
    }

    Vector4 Get()
    {
        switch (m_Property)
        {
            case Property.Position: return m_Local ? transform.localPosition : transform.position;
            case Property.Rotation: return m_Local ? transform.localEulerAngles : transform.eulerAngles;
            case Property.Scale: return transform.localScale;
            default:
                Renderer renderer = GetComponent<Renderer>();
                return renderer != null && renderer.material != null ? renderer.material.color : Color.white;
        }
    }

    void Set(Vector4 value)
    {
        switch (m_Property)
        {
            case Property.Position: if (m_Local) transform.localPosition = value; else transform.position = value; break;
            case Property.Rotation: if (m_Local) transform.localEulerAngles = value; else transform.eulerAngles = value; break;
            case Property.Scale: transform.localScale = value; break;
            default:
                foreach (Renderer renderer in GetComponentsInChildren<Renderer>())
                    foreach (Material material in renderer.materials) material.color = value;
                break;
        }
    }
}
