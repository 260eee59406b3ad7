/*
 * Plays sound effects from named cue sheets. If a sheet is not yet registered, it loads it through
 * the shared AppCueSheetManager. It records only the sheets it loaded itself, so RemoveCueSheet
 * can unregister exactly those.
 */
using UnityEngine;
using System.Collections.Generic;

// 共通のサウンド管理クラス
public class AppAnimationSoundManager : MonoSingleton<AppAnimationSoundManager>
{

	private AppCueSheet		appCueSheet;
	private List<AppCueSheet> appCueSheetList = new List<AppCueSheet>();

	public void PlaySe( string cueSheetName , string cueSheetPath , string cueName )
	{
		appCueSheet = MonoSingleton<AppCueSheetManager>.Instance.getCueSheet( cueSheetName );
		// A sheet that is already registered is reused but not tracked, so RemoveCueSheet leaves
		// it loaded.
		if( appCueSheet ==  null )
		{
			appCueSheet = MonoSingleton<AppCueSheetManager>.Instance.addCueSheetList( cueSheetName ,
			                                                                          false ,
			                                                                          cueSheetPath );
			if( appCueSheet !=  null )
			{
				appCueSheetList.Add( appCueSheet );
			}
		}

		if( appCueSheet !=  null )
		{
			appCueSheet.playSe( cueName );
		}
	}
	public void RemoveCueSheet()
	{
		int Max = appCueSheetList.Count;
		for( int i = 0 ; i <Max ;i ++ )
		{
			MonoSingleton<AppCueSheetManager>.Instance.removeCueSheet( appCueSheetList[ i ].cueSheetName );

		}
		// The list is replaced, so a later PlaySe reloads and tracks sheets afresh.
		appCueSheetList = new List<AppCueSheet>();
	}
}
