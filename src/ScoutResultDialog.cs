/*
 * Holds inspector references to ten link icon objects and an over-label text object for the result
 * dialog, and has no logic of its own.
 */
using UnityEngine;

/// <summary>スカウト結果ダイアログ.</summary>
public class ScoutResultDialog : MonoBehaviour
{
	public GameObject linkIcon01 = null;
	public GameObject linkIcon02 = null;
	public GameObject linkIcon03 = null;
	public GameObject linkIcon04 = null;
	public GameObject linkIcon05 = null;
	public GameObject linkIcon06 = null;
	public GameObject linkIcon07 = null;
	public GameObject linkIcon08 = null;
	public GameObject linkIcon09 = null;
	public GameObject linkIcon10 = null;

	public GameObject overLabelSText = null;
}
