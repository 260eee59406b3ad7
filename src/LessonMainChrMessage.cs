/*
 * Serializable record of one character's lesson text: a name, an id, a lesson start line, twelve
 * numbered slide-in messages and a lesson end line. The Serializable attribute and public fields
 * let Unity store these records inside an asset list such as LessonMainDataScriptableObject's.
 */
using UnityEngine;

[System.Serializable]
public class LessonMainChrMessage {
    public string chrName;                              //name
    public int chrID;                                   //id
    public string LessonStartWord;                  	//lesson start word
    /// <summary>
    /// The twelve messages are separate fields rather than an array, so code that picks a message
    /// by number must map each number to its field by hand.
    /// </summary>
    public string SlideInMessage01;                  	//slide_in_message_01
    public string SlideInMessage02;                  	//slide_in_message_02
    public string SlideInMessage03;                  	//slide_in_message_03
    public string SlideInMessage04;                  	//slide_in_message_04
    public string SlideInMessage05;                  	//slide_in_message_05
    public string SlideInMessage06;                  	//slide_in_message_06
    public string SlideInMessage07;                  	//slide_in_message_07
    public string SlideInMessage08;                  	//slide_in_message_08
    public string SlideInMessage09;                  	//slide_in_message_09
    public string SlideInMessage10;                  	//slide_in_message_10
    public string SlideInMessage11;                  	//slide_in_message_11
    public string SlideInMessage12;                  	//slide_in_message_12
    public string LessonEndWord;                 	    //lesson end word




}
