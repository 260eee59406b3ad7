/*
 * Serializable holder of decryption settings: a key, an authentication file path, and two
 * decryption flags that default to enabled.
 */
using System;

[Serializable]
public class CriWareDecrypterConfig
{
	public string key;
	public string authenticationFile;
	public bool enableAtomDecryption;
	public bool enableManaDecryption;

	public CriWareDecrypterConfig()
	{
		this.key = string.Empty;
		this.authenticationFile = string.Empty;
		this.enableAtomDecryption = true;
		this.enableManaDecryption = true;
	}
}
