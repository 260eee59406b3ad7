/*
 * Screen contract for entering by next, jump or back, with coroutine-based download and Init
 * steps.
 */
using System.Collections;
using System.Collections.Generic;

public interface IAppScene
{
	void FromNext(AppScreen.ScreenType screen, Dictionary<string, object> args);
	void FromJump(AppScreen.ScreenType screen);
	void FromBack(int enumId);
	IEnumerator DownloadResource();
	void UnloadResource();
	IEnumerator Init();
	void UpdateStart();
}
