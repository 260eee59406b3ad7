/*
 * Sound actions: play, stop, or change volume.
 */
namespace Flux
{
	public enum FCRISoundAction
	{
		Play,
		Stop,
		ChangeVolume
	}
}
