/*
 * Fills the UILabel on the same object with one string from FixedStringManager. The label starts
 * empty, and Update polls until the string's category is loaded, then writes the text and removes
 * this component so the label is never reset again.
 */
using System.Text; // UTF8用.
using System.Security.Cryptography;
using UnityEngine;

namespace PrideRia
{
    /// <summary>固定文字列をUILabelに当てはめ、以降初期化されないように動作するならココ♡</summary>
    [RequireComponent(typeof(UILabel))]
    public class FixedStringTagForUILabel : MonoBehaviour
    {
        /// <summary>
        /// Together with EnumString, identifies the string passed to FixedStringManager.GetString.
        /// </summary>
        public FixedStringAppCategory.ID Category;

        public int EnumString;

        /// <summary>
        /// Reads through FixedStringManager.Instance, which must exist; it returns null while the
        /// category is not loaded.
        /// </summary>
        public string Text
        {
            get
            {
                return FixedStringManager.Instance.GetString(Category, EnumString);
            }
        }

        // Use this for initialization
        void Awake()
        {
            // A disabled component leaves the label's existing text in place.
            if (!enabled)
            {
                return;
            }

            UILabel wLabel = GetComponent<UILabel>();
            if (wLabel != null)
            {
                wLabel.text = string.Empty;
            }
        }

        // Update is called once per frame
        void Update()
        {
            if (FixedStringManager.Instance != null)
            {
                if (FixedStringManager.Instance.IsLoaded(Category))
                {
                    UILabel wLabel = GetComponent<UILabel>();

                    string text = FixedStringManager.Instance.GetString(Category, EnumString);

                    wLabel.text = text;
                    // Destroys only this component, so the polling stops after one successful
                    // write.
                    Destroy(this);
                }
            }
        }
    }
}
