internal static class ByteCipher
{
	public static byte[] Transform(byte[] key, byte[] data)
	{
		// The key must hold at least three bytes; indexes 0, 1 and 2 are read.
		byte keyByte = key[1];
		int length = data.Length;
		byte previous = (byte)(length + 11 ^ keyByte + 7);
		uint generator = ((uint)key[0] | ((uint)key[2] << 8)) + ((uint)previous << 3);
		ushort random = 0;
		for (int i = 0; i < length; i++)
		{
			if ((i & 1) == 0)
			{
				// A linear congruential step yields 16 bits, used as two bytes over consecutive
				// positions.
				generator = generator * 214013 + 2531011;
				random = (ushort)(generator >> 16);
			}
			byte randomByte = (byte)random;
			random >>= 8;
			byte current = data[i];
			data[i] = (byte)(current ^ keyByte ^ (previous + 3) ^ randomByte);
			// Each output depends on the previous input byte, so bytes must be processed in order.
			previous = current;
		}
		return data;
	}
}
