/*
 * Environment choices: None at zero, then seven named environments through Pro.
 */
using UnityEngine;
using Comm;
using Comm.Enum;

namespace Comm.Api
{
	public enum enEnv
	{
		None,
		Dev,
		Dbg,
		Tst,
		Stg,
		Fix,
		Jdg,
		Pro
	}
}
