/// <summary>
/// Parameterless callback signature with no return value.
/// </summary>
public delegate void CoinSelectedConfirm();
