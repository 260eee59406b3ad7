// Stand-in for NGUI's UIInput (with the game's PushSelect): an input field's text and limits; a change runs onChange, onSubmit is kept (no keyboard submits here).
using System.Collections.Generic;
using UnityEngine;

public class UIInput : MonoBehaviour
{
    public enum KeyboardType
    {
        Default = 0,
        ASCIICapable = 1,
    }

    public enum Validation
    {
        None = 0,
        Integer = 1,
        Alphanumeric = 3,
    }

    public UILabel label;
    public KeyboardType keyboardType = KeyboardType.Default;
    public Validation validation = Validation.None;
    public int characterLimit = 0;
    public List<EventDelegate> onSubmit = new List<EventDelegate>();
    public List<EventDelegate> onChange = new List<EventDelegate>();

    [SerializeField] protected string mValue;

    public bool isSelected { get; private set; }

    // The text; a new text is cut to the character limit, shown on the label, and runs onChange.
    public string value
    {
        get { return mValue ?? ""; }
        set
        {
            if (value == null) value = "";
            if (characterLimit > 0 && value.Length > characterLimit) value = value.Substring(0, characterLimit);
            if (mValue == value) return;
            mValue = value;
            if (label != null) label.text = value;
            EventDelegate.Execute(onChange);
        }
    }

    // Selects or releases the field, as a press on it does.
    public void PushSelect(bool select)
    {
        isSelected = select;
    }
}
