namespace PrideRia.DelegateMethodType
{
	/// <summary>
	/// The project's own callback with no argument and no return value.
	/// </summary>
	public delegate void DelegateCallback_NoReturnArg0();
}
