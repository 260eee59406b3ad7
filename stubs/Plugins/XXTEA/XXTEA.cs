// Stands in for the XXTEA decryption the game's Lua scripts are loaded through: it does not decrypt (the scripts stay encrypted) and gives null.
namespace Security
{
    public static class XXTEA
    {
        public static byte[] Decrypt(byte[] data, string key)
        {
            UnityEngine.Debug.LogWarning("XXTEA stand-in: does not decrypt; " + (data == null ? 0 : data.Length) + " bytes give no script");
            return null;
        }
    }
}
