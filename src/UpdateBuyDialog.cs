/// <summary>
/// Parameterless void callback signature.
/// </summary>
public delegate void UpdateBuyDialog();
