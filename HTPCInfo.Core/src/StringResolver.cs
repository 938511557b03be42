internal static partial class StringResolver
{
	private static StringResolver.StringTable cache;
	private static StringResolver.BinaryStreamReader reader;
	private static byte[] sharedKey;
	private static short keyLength;
	private static int state;
	private static byte[] publicKeyToken;
	private static int cachedKey;
	private static int callerSeed;
	private static StringResolver.FrameFlags callerFlags;
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	static StringResolver()
	{
		// Records, once per process, how the type was first reached, folding that into callerSeed
		// for later key derivation.
		int seed = -1801023783;
		int mask = -1761888630 ^ seed;
		cache = new StringResolver.StringTable(1840687442 + seed ^ mask);
		int skipFrames = 1;
		global::System.Diagnostics.StackTrace stackTrace = new global::System.Diagnostics.StackTrace(skipFrames, fNeedFileInfo: false);
		skipFrames--;
		// Frame 0 of a trace that skipped one frame is the method that triggered the static
		// constructor.
		global::System.Diagnostics.StackFrame frame = stackTrace.GetFrame(skipFrames);
		int value = -~~-(-~-~-~~((seed ^ -1836947755) + mask)) ^ -~-~~-~-~-~(1517423472 + seed ^ mask);
		global::System.Reflection.MethodBase method = ((frame == null) ? null : frame.GetMethod());
		if (frame != null)
		{
			value ^= ~-~-(-~~-(-~~(2140100228 - seed + mask)));
		}
		global::System.Type type = ((method == null) ? null : method.DeclaringType);
		if (type == typeof(global::System.RuntimeMethodHandle))
		{
			callerFlags |= StringResolver.FrameFlags.RuntimeHandle;
			value ^= (1840688283 + seed ^ mask) + skipFrames;
		}
		else if (type == null)
		{
			value ^= ~-(-~-~~-(-~~((-1761990332 ^ seed) - mask)));
			callerFlags |= StringResolver.FrameFlags.NoType;
		}
		else if (type.Assembly != typeof(StringResolver).Assembly)
		{
			callerFlags |= StringResolver.FrameFlags.ForeignAssembly;
			value ^= -1116485265 - seed + mask;
		}
		else
		{
			callerFlags = StringResolver.FrameFlags.OwnAssembly | callerFlags;
			value ^= -~~-~-~-(-~~(seed + 1840663444 - mask)) - skipFrames;
		}
		// Consumed and cleared by the first ResolveString call that opens the resource stream.
		callerSeed += value;
	}
	/// <summary>
	/// Expands a back-reference stream: each control byte flags eight items, a set bit meaning a
	/// two-byte copy of length 3 to 66 from up to 1023 bytes back.
	/// </summary>
	private static void Decompress(byte[] source, int offset, byte[] target)
	{
		int position = 0;
		int control = 0;
		int bit = 128;
		int length = target.Length;
		while (position < length)
		{
			// The bit walks 1, 2, 4 up to 128; reaching 256 means the next source byte is a new
			// control byte.
			if ((bit <<= 1) == 256)
			{
				bit = 1;
				control = source[offset++];
			}
			if ((control & bit) != 0)
			{
				// Top six bits give length minus three, low ten bits of the pair give the
				// distance; for bytes 0x08 0x05 that is length 5 and distance 5.
				int count = (source[offset] >> 2) + 3;
				int distance = ((source[offset] << 8) | source[offset + 1]) & 1023;
				offset += 2;
				int from = position - distance;
				// A reference before the start of the output stops decoding, leaving the rest
				// zero.
				if (from < 0)
				{
					return;
				}
				// Copies one byte at a time so overlapping runs repeat recently written bytes.
				while (--count >= 0 && position < length)
				{
					target[position++] = target[from++];
				}
			}
			else
			{
				target[position++] = source[offset++];
			}
		}
	}
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	internal static string ResolveString(int id)
	{
		int seed = -306729415;
		int mask = -423056081 - seed;
		int flags;
		int position;
		bool suspicious;
		byte[] key;
		int index;
		global::System.Reflection.MethodBase methodBase;
		global::System.Type type;
		string text;
		char[] chars;
		int charIndex;
		short keySize;
		int formatChar;
		int streamKey;
		// One lock guards the cache, the reader and all static key state, so decoding is
		// serialized.
		global::System.Threading.Monitor.Enter(cache);
		try
		{
			while (true)
			{
				// The loop repeats when an entry redirects to another id.
				text = cache.Find(id);
				if (text != null)
				{
					return text;
				}
				// The resource stream and keys are set up on the first miss, or again after the
				// reader was closed.
				if (reader == null)
				{
					global::System.Reflection.Assembly executingAssembly = global::System.Reflection.Assembly.GetExecutingAssembly();
					global::System.Reflection.Assembly callingAssembly = global::System.Reflection.Assembly.GetCallingAssembly();
					state |= 348111437 ^ seed ^ mask;
					global::System.IO.Stream manifestResourceStream = executingAssembly.GetManifestResourceStream(new global::System.Text.StringBuilder().Append((char)(727347389 + seed - mask >> 16)).Append((char)(727347389 + seed - mask)).Append((char)(346804041 - seed + mask >> 16)).Append((char)(346804041 - seed + mask)).Append((char)(seed + -345952066 ^ mask)).Append((char)((seed + -345952066 ^ mask) >> 16)).Append((char)((seed ^ -189812537) - mask >> 16)).Append((char)((seed ^ -189812537) - mask)).Append((char)(seed + 960262874 + mask >> 16)).Append((char)(seed + 960262874 + mask)).Append((char)((883781833 ^ seed ^ mask) >> 16)).Append((char)(883781833 ^ seed ^ mask)).Append((char)(347000647 - seed + mask)).Append((char)(347000647 - seed + mask >> 16))
						.ToString());
					int skipFrames = 1;
					global::System.Diagnostics.StackTrace stackTrace = new global::System.Diagnostics.StackTrace(skipFrames, fNeedFileInfo: false);
					state ^= 190409219 + seed - mask | skipFrames;
					skipFrames--;
					global::System.Diagnostics.StackFrame frame = stackTrace.GetFrame(skipFrames);
					methodBase = ((frame == null) ? null : frame.GetMethod());
					state ^= skipFrames + (-423056209 - seed ^ mask);
					type = ((methodBase == null) ? null : methodBase.DeclaringType);
					if (frame == null)
					{
						state ^= 423275396 + seed + mask;
					}
					suspicious = type == typeof(global::System.RuntimeMethodHandle);
					state ^= (seed ^ 346509743) - mask;
					if (!suspicious)
					{
						suspicious = type == null;
						if (suspicious)
						{
							state ^= -190183466 - seed + mask;
						}
					}
					if (suspicious == (stackTrace != null))
					{
						state ^= 32;
					}
					state ^= 190409251 + seed - mask | 1 + skipFrames;
					reader = new StringResolver.BinaryStreamReader(manifestResourceStream);
					short headerSize = (short)(reader.ReadInt16() ^ (short)(-~-~~-(-~~(-346505478 ^ seed ^ mask))));
					// A zero header size means per-entry keys, with a shared key length read next;
					// otherwise one key is shared by every entry.
					if (headerSize == 0)
					{
						keyLength = (short)(reader.ReadInt16() ^ (short)(-~-~~-(-~~(seed + 190391319 - mask))));
					}
					else
					{
						sharedKey = reader.ReadBytes(headerSize);
					}
					global::System.Reflection.Assembly obj = executingAssembly;
					global::System.Reflection.AssemblyName name;
					try
					{
						name = obj.GetName();
					}
					catch
					{
						name = new global::System.Reflection.AssemblyName(obj.FullName);
					}
					byte[] token = name.GetPublicKeyToken();
					if (token != null && token.Length == 0)
					{
						token = null;
					}
					publicKeyToken = token;
					// callerSeed is cleared once consumed so a later reopen does not fold it in
					// again.
					streamKey = callerSeed;
					callerSeed = 0;
					streamKey ^= 411265202 ^ seed ^ mask;
					// The integrity key feeds the stream key, so a wrong key makes every entry
					// position wrong.
					long integrityKey = IntegrityChecker.ComputeIntegrityKey();
					streamKey ^= (int)integrityKey;
					streamKey ^= 1192544816 - seed + mask;
					streamKey ^= -1114522850 + seed ^ mask;
					streamKey ^= -422341023 - seed - mask + -~~-~-~-~-~(seed ^ -346509819 ^ mask);
					streamKey ^= ~-~-(-~~-~(2130318422 - seed + mask));
					cachedKey = streamKey;
					state = state & (154620747 + seed ^ mask) ^ -190395961 - seed + mask;
					if (((int)callerFlags & -~-~~-~-~-~((346509533 ^ seed) - mask)) == 0)
					{
						state = seed + 190359315 ^ mask;
					}
				}
				else
				{
					streamKey = cachedKey;
				}
				// This state value short-circuits to a fixed three-character result instead of
				// reading the stream.
				if (state == -423012119 - seed - mask)
				{
					char[] fallback = new char[3];
					fallback[0] = (char)((seed ^ -346509477) + mask);
					fallback[1] = '0';
					fallback[2] = (char)(-423055993 - seed - mask);
					text = new string(fallback);
					return text;
				}
				else
				{
					// The entry position is derived from the id and stream key, so ids are not raw
					// offsets.
					position = id ^ (seed ^ 1834074232 ^ mask) ^ streamKey;
					position ^= 1378563798 - seed - mask;
					reader.GetStream().Position = position;
					if (sharedKey != null)
					{
						key = sharedKey;
					}
					else
					{
						// A length of minus one means each entry carries its own key length.
						if (keyLength == -1)
						{
							keySize = (short)(reader.ReadInt16() ^ (346488913 ^ seed ^ mask) ^ position);
						}
						else
						{
							keySize = keyLength;
						}
						if (keySize == 0)
						{
							key = null;
						}
						else
						{
							key = reader.ReadBytes(keySize);
							for (index = 0; index != key.Length; index++)
							{
								// Each key byte is mixed with one byte of cachedKey, cycling
								// through its four bytes.
								key[index] ^= (byte)(cachedKey >> ((index & 3) << 3));
							}
						}
					}
					flags = reader.ReadInt32() ^ position ^ -~-~-~~-~(28686069 - seed + mask) ^ streamKey;
					// A marker value here means the entry is an alias; its next four bytes give
					// the id to look up instead.
					if (flags != (423056079 + seed | mask))
					{
						break;
					}
					byte[] redirect = reader.ReadBytes(4);
					id = seed ^ -430462848 ^ mask ^ streamKey;
					// The four redirect bytes are assembled in a non-sequential byte order.
					id = (redirect[2] | (redirect[3] << 16) | (redirect[0] << 8) | (redirect[1] << 24)) ^ -id;
				}
			}
			bool compressed = !((flags & 113814831 - seed - mask) == 0);
			bool uncached = !((flags & (seed ^ -1420251341) + mask) == 0);
			bool narrow = !((flags & seed + -1724427567 + mask) == 0);
			// Low bits hold the payload length once the three flag bits are masked off.
			flags &= seed + 154620624 ^ mask;
			byte[] data = ByteCipher.Transform(key, reader.ReadBytes(flags));
			// The token pass applies only when the token's presence and the state check disagree.
			if (!(publicKeyToken == null) != !(state == -188794935 - seed + mask))
			{
				for (int i = 0; i < flags; i++)
				{
					int rotated = publicKeyToken[i & 7];
					// Each token byte is rotated left by three bits before being applied.
					rotated = (rotated << 3) | (rotated >> 5);
					data[i] = (byte)(data[i] ^ (byte)rotated);
				}
			}
			int check = state - 12;
			int length;
			byte[] output;
			if (!compressed)
			{
				length = flags;
				output = data;
			}
			else
			{
				// Compressed payloads begin with a four-byte length in a scrambled byte order;
				// data starts at offset 4.
				length = data[2] | (data[0] << 16) | (data[3] << 8) | (data[1] << 24);
				output = new byte[length];
				Decompress(data, 4, output);
			}
			// Narrow strings store one byte per character; otherwise the bytes are UTF-16.
			if (narrow && check == (189843539 + seed ^ mask))
			{
				chars = new char[length];
				for (charIndex = 0; charIndex < length; charIndex++)
				{
					chars[charIndex] = (char)output[charIndex];
				}
				text = new string(chars);
			}
			else
			{
				text = global::System.Text.Encoding.Unicode.GetString(output, 0, output.Length);
			}
			check += -423055954 - seed - mask + (check & 3) << 5;
			// When the state check fails the result becomes a formatted number instead of the
			// decoded text.
			if (check != 424668011 + seed + mask)
			{
				int number = flags + id ^ (-422157625 - seed ^ mask) ^ check & seed + 423057374 + mask;
				global::System.Text.StringBuilder stringBuilder = new global::System.Text.StringBuilder();
				formatChar = -423055993 - seed - mask;
				text = number.ToString(stringBuilder.Append((char)(byte)formatChar).ToString());
			}
			// Uncached entries are decoded again on every request.
			if (!uncached)
			{
				text = string.Intern(text);
				cache.Insert(id, text);
				// Once the expected number of strings is cached, the stream and keys are released;
				// a later miss reopens them.
				if (cache.GetCount() == (-346509381 ^ seed) + mask)
				{
					reader.Close();
					reader = null;
					publicKeyToken = null;
					sharedKey = null;
				}
			}
			return text;
		}
		finally
		{
			global::System.Threading.Monitor.Exit(cache);
		}
	}
	/// <summary>
	/// Reads little-endian integers and byte runs directly from the underlying stream.
	/// </summary>
	private sealed class BinaryStreamReader
	{
		private global::System.IO.Stream stream;
		private byte[] buffer;
		public BinaryStreamReader(global::System.IO.Stream source)
		{
			stream = source;
			buffer = new byte[4];
		}
		public global::System.IO.Stream GetStream()
		{
			return stream;
		}
		public short ReadInt16()
		{
			Fill(2);
			return (short)(buffer[0] | (buffer[1] << 8));
		}
		public int ReadInt32()
		{
			Fill(4);
			return buffer[0] | (buffer[1] << 8) | (buffer[2] << 16) | (buffer[3] << 24);
		}
		private void ThrowEndOfStream()
		{
			throw new global::System.IO.EndOfStreamException();
		}
		private void Fill(int count)
		{
			int offset = 0;
			int read = 0;
			if (count == 1)
			{
				read = stream.ReadByte();
				if (-1 == read)
				{
					ThrowEndOfStream();
				}
				buffer[0] = (byte)read;
				return;
			}
			do
			{
				// Loops because Read may return fewer bytes than requested; a zero read ends the
				// stream early and throws.
				read = stream.Read(buffer, offset, count - offset);
				if (0 == read)
				{
					ThrowEndOfStream();
				}
				offset += read;
			}
			while (offset < count);
		}
		public void Close()
		{
			global::System.IO.Stream source = stream;
			stream = null;
			if (source != null)
			{
				source.Close();
			}
			buffer = null;
		}
		public byte[] ReadBytes(int count)
		{
			if (count < 0)
			{
				throw new global::System.ArgumentOutOfRangeException();
			}
			byte[] array = new byte[count];
			int offset = 0;
			do
			{
				// Unlike Fill, a short stream here returns a trimmed array rather than throwing.
				int read = stream.Read(array, offset, count);
				if (0 == read)
				{
					break;
				}
				offset += read;
				count -= read;
			}
			while (count > 0);
			if (offset != array.Length)
			{
				byte[] trimmed = new byte[offset];
				global::System.Buffer.BlockCopy(array, 0, trimmed, 0, offset);
				array = trimmed;
			}
			return array;
		}
	}
	/// <summary>
	/// Open-addressing hash table keyed by int, with linear probing; a null value marks an empty
	/// slot.
	/// </summary>
	[global::System.Reflection.DefaultMember("Item")]
	internal sealed class StringTable
	{
		private StringResolver.StringTable.StringTableEntry[] entries;
		private int count;
		public StringTable()
		{
			entries = new StringResolver.StringTable.StringTableEntry[16];
		}
		public StringTable(int capacity)
		{
			int size = 16;
			// Capacity is doubled and rounded up to a power of two so keys can be masked to a
			// slot; overflow falls back to 16.
			capacity <<= 1;
			while (size < capacity && size > 0)
			{
				size <<= 1;
			}
			if (size < 0)
			{
				size = 16;
			}
			entries = new StringResolver.StringTable.StringTableEntry[size];
		}
		public int GetCount()
		{
			return count;
		}
		private void Grow()
		{
			StringResolver.StringTable.StringTableEntry[] array = entries;
			int length = array.Length;
			int newLength = length * 2;
			// Growth stops once doubling would overflow, and the table keeps its current size.
			if (newLength <= 0)
			{
				return;
			}
			StringResolver.StringTable.StringTableEntry[] array2 = new StringResolver.StringTable.StringTableEntry[newLength];
			int newCount = 0;
			for (int i = 0; i < length; i++)
			{
				string text = array[i].Value;
				if (text != null)
				{
					int key = array[i].Key;
					int slot = key & (newLength - 1);
					while (true)
					{
						if (array2[slot].Value == null)
						{
							array2[slot].Value = text;
							array2[slot].Key = key;
							newCount++;
							break;
						}
						slot++;
						if (slot >= newLength)
						{
							slot = 0;
						}
					}
				}
			}
			entries = array2;
			count = newCount;
		}
		public string Find(int key)
		{
			StringResolver.StringTable.StringTableEntry[] array = entries;
			int length = array.Length;
			int slot = key & (length - 1);
			string text = null;
			while (true)
			{
				// Stops at a matching key or an empty slot; with key zero, an empty slot also
				// matches and returns null.
				if (array[slot].Key == key)
				{
					text = array[slot].Value;
					break;
				}
				if (array[slot].Value == null)
				{
					break;
				}
				slot++;
				if (slot >= length)
				{
					slot = 0;
				}
			}
			return text;
		}
		public void Insert(int key, string value)
		{
			StringResolver.StringTable.StringTableEntry[] array = entries;
			int length = array.Length;
			int limit = length >> 1;
			int slot = key & (length - 1);
			while (true)
			{
				int existingKey = array[slot].Key;
				bool empty = array[slot].Value == null;
				if (existingKey == key || empty)
				{
					array[slot].Value = value;
					if (empty)
					{
						array[slot].Key = key;
						count++;
						// The table grows when more than half full, which keeps probe chains short
						// and ensures an empty slot exists.
						if (count > limit)
						{
							Grow();
						}
					}
					break;
				}
				slot++;
				if (slot >= length)
				{
					slot = 0;
				}
			}
		}
		internal struct StringTableEntry
		{
			public int Key;
			public string Value;
		}
	}
}
