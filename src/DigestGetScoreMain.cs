/*
 * Shows a decrypted, floored score as up to nine digit sprites, with thousands and millions
 * commas.
 */
using UnityEngine;
using System;

public class DigestGetScoreMain : MonoBehaviour {

	public UISprite digit1;
	public UISprite digit2;
	public UISprite digit3;
	public UISprite comma1000;
	public UISprite digit4;
	public UISprite digit5;
	public UISprite digit6;
	public UISprite comma1000000;
	public UISprite digit7;
	public UISprite digit8;
	public UISprite digit9;

	public void setScoreSprite(long score_){
		double score_double_ = System.Math.Floor (ProtectionSorceryDouble.Decrypt (score_));
		char[] score_char_data_ = score_double_.ToString().ToCharArray();
		int length_ = score_char_data_.Length;

		comma1000.spriteName = "Digest_Comma";
		comma1000000.spriteName = "Digest_Comma";
		// Commas show only once the score has at least four or seven characters.
		if(length_ < 4){
			comma1000.spriteName = null;
		}
		if(length_ < 7){
			comma1000000.spriteName = null;
		}

		var digitList_ = new UISprite[]
		{
			digit1,digit2,digit3,digit4,digit5,digit6,digit7,digit8,digit9
		};
		int j = 0;
		// Slots run from digit9 down to digit1 while j reads the string from its start, so digit1
		// holds the ones digit. For 12345, digit5 to digit1 get 1, 2, 3, 4, 5 and digit6 to digit9
		// are cleared.
		for (int i = digitList_.Length - 1; i >= 0; --i)
		{
			if (i < length_) {
				digitList_ [i].spriteName = "Digest_" + score_char_data_ [j];
				j++;
			} else {
				digitList_ [i].spriteName = null;
			}
		}
	}
}
