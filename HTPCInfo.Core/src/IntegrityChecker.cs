/// <summary>
/// Produces a 64-bit key from the assembly identity and metadata tokens, cached in encrypted form
/// after the first computation.
/// </summary>
internal static class IntegrityChecker
{
	private static IntegrityChecker.XteaCipher cipher = new IntegrityChecker.XteaCipher();
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	internal static long ComputeIntegrityKey()
	{
		// Callers from another assembly, or failing the stack check, get zero instead of the key.
		if (global::System.Reflection.Assembly.GetCallingAssembly() != typeof(IntegrityChecker).Assembly || !IsTrustedCaller())
		{
			return 0L;
		}
		long key;
		IntegrityChecker.XteaCipher lockObject;
		// The lock covers the read, compute and store, so concurrent first calls compute the key
		// once.
		global::System.Threading.Monitor.Enter(lockObject = cipher);
		try
		{
			key = cipher.Decrypt();
			// A stored value of zero means the key has not been computed yet; the cipher is seeded
			// with zero at construction.
			if (key == 0L)
			{
				global::System.Reflection.Assembly executingAssembly = global::System.Reflection.Assembly.GetExecutingAssembly();
				global::System.Collections.Generic.List<byte> list = new global::System.Collections.Generic.List<byte>();
				global::System.Reflection.AssemblyName name;
				try
				{
					name = executingAssembly.GetName();
				}
				catch
				{
					name = new global::System.Reflection.AssemblyName(executingAssembly.FullName);
				}
				byte[] publicKeyToken = name.GetPublicKeyToken();
				// An empty token is treated the same as no token, so unsigned assemblies
				// contribute only their name.
				if (publicKeyToken != null && publicKeyToken.Length == 0)
				{
					publicKeyToken = null;
				}
				if (publicKeyToken != null)
				{
					list.AddRange(publicKeyToken);
				}
				list.AddRange(global::System.Text.Encoding.Unicode.GetBytes(name.Name));
				int typeToken = GetTypeToken(typeof(IntegrityChecker));
				int seed = IntegrityChecker.SeedPartFive.Derive();
				// The type token and seed bytes are interleaved in a fixed order; changing the
				// order changes the key.
				list.Add((byte)(typeToken >> 24));
				list.Add((byte)(seed >> 16));
				list.Add((byte)(typeToken >> 8));
				list.Add((byte)seed);
				list.Add((byte)(typeToken >> 16));
				list.Add((byte)(seed >> 8));
				list.Add((byte)typeToken);
				list.Add((byte)(seed >> 24));
				int count = list.Count;
				ulong hash = 0uL;
				// Each byte is folded into the hash and then zeroed, so the buffer holds no key
				// material afterwards.
				for (int index = 0; index != count; index++)
				{
					hash += list[index];
					hash += hash << 20;
					hash ^= hash >> 12;
					list[index] = 0;
				}
				// Final avalanche steps spread the last bytes across the whole 64-bit value.
				hash += hash << 6;
				hash ^= hash >> 22;
				hash += hash << 30;
				key = (long)hash;
				key ^= 1002903356882524540L;
				// Stored encrypted so later calls take the fast path above.
				cipher.Encrypt(key);
			}
		}
		finally
		{
			global::System.Threading.Monitor.Exit(lockObject);
		}
		return key;
	}
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private static bool IsTrustedCaller()
	{
		// Kept as a separate frame so the stack depth used by CheckCallerFrame stays fixed.
		if (!CheckCallerFrame())
		{
			return false;
		}
		return true;
	}
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private static bool CheckCallerFrame()
	{
		global::System.Diagnostics.StackTrace stackTrace = new global::System.Diagnostics.StackTrace();
		// Frame 3 depends on the exact call chain depth; inlining or adding a wrapper shifts it,
		// hence the NoInlining attributes.
		global::System.Diagnostics.StackFrame frame = stackTrace.GetFrame(3);
		global::System.Reflection.MethodBase methodBase = ((frame == null) ? null : frame.GetMethod());
		global::System.Type type = ((methodBase == null) ? null : methodBase.DeclaringType);
		// A frame declared by RuntimeMethodHandle indicates a call made through reflection, which
		// is rejected.
		if (type == typeof(global::System.RuntimeMethodHandle))
		{
			return false;
		}
		if (type == null)
		{
			return false;
		}
		// Only callers declared in this assembly pass.
		if (type.Assembly != typeof(IntegrityChecker).Assembly)
		{
			return false;
		}
		return true;
	}
	private static int GetTypeToken(global::System.Type type)
	{
		return type.MetadataToken;
	}
	private static class HashMixer
	{
		/// <summary>
		/// Integer mixers used only to derive seeds; results wrap silently on overflow.
		/// </summary>
		internal static int MixFirst(int left, int right)
		{
			return left ^ (right - unchecked(-~-~-~~-~-~-353336965));
		}
		internal static int MixSecond(int left, int right)
		{
			return unchecked(left - ~-~-(-~~-~-1511854401)) ^ (right + ~-~-(-~~-~507516865));
		}
		internal static int MixThird(int left, int right)
		{
			return left ^ (right - unchecked(-~~-~-~-~1778726173) ^ (left - right));
		}
	}
	/// <summary>
	/// The seed classes exist so their metadata tokens feed the key; renaming or reordering types
	/// changes the key.
	/// </summary>
	private sealed class SeedPartOne
	{
		public SeedPartOne()
		{
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int Derive()
		{
			return IntegrityChecker.HashMixer.MixSecond(IntegrityChecker.HashMixer.MixSecond(IntegrityChecker.SeedPartSix.Derive(), IntegrityChecker.HashMixer.MixFirst(IntegrityChecker.GetTypeToken(typeof(IntegrityChecker.SeedPartOne)), IntegrityChecker.SeedPartTwo.Derive())), IntegrityChecker.GetTypeToken(typeof(IntegrityChecker.SeedPartFour)));
		}
	}
	private sealed class SeedPartTwo
	{
		public SeedPartTwo()
		{
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int Derive()
		{
			return IntegrityChecker.HashMixer.MixFirst(IntegrityChecker.GetTypeToken(typeof(IntegrityChecker.SeedPartSix)), IntegrityChecker.GetTypeToken(typeof(IntegrityChecker.SeedPartThree)) ^ IntegrityChecker.HashMixer.MixSecond(IntegrityChecker.GetTypeToken(typeof(IntegrityChecker.SeedPartTwo)), IntegrityChecker.HashMixer.MixThird(IntegrityChecker.GetTypeToken(typeof(IntegrityChecker.SeedPartFour)), IntegrityChecker.SeedPartThree.Derive())));
		}
	}
	/// <summary>
	/// Holds a 64-bit value as two encrypted 32-bit halves using a 32-round Feistel scheme over a
	/// four-word key.
	/// </summary>
	private sealed class XteaCipher
	{
		private int low;
		private int high;
		internal XteaCipher()
		{
			// Seeds the stored value with zero so ComputeIntegrityKey can detect the uncomputed
			// state.
			Encrypt(0L);
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal long Decrypt()
		{
			if (global::System.Reflection.Assembly.GetCallingAssembly() != typeof(IntegrityChecker.XteaCipher).Assembly)
			{
				// Untrusted callers receive a fixed value rather than the stored one.
				return 2918384L;
			}
			if (!IntegrityChecker.IsTrustedCaller())
			{
				return 2918384L;
			}
			int[] array = new int[4];
			array[3] = unchecked(-~~-~-~-~431435120);
			array[1] = unchecked(-~-~-~~-~887650222);
			array[2] = ~unchecked(-~-(-~~-~-1564237173));
			array[0] = ~unchecked(-(-~-~~-~-~-1242130369));
			int first = low;
			int second = high;
			int delta = ~unchecked(-~-(-~~-~1640531524));
			int sum = unchecked(-~-~-~-~~-~957401314);
			// Runs the rounds in reverse order of Encrypt, subtracting where Encrypt adds.
			for (int round = 0; round != 32; round++)
			{
				second -= ((first << 4) ^ (first >> 5)) + first ^ (sum + array[(sum >> 11) & 3]);
				sum -= delta;
				first -= ((second << 4) ^ (second >> 5)) + second ^ (sum + array[sum & 3]);
			}
			// Key words are cleared after use so they do not linger in the array.
			for (int index = 0; index != 4; index++)
			{
				array[index] = 0;
			}
			ulong result = (ulong)second << 32;
			result |= (uint)first;
			return (long)result;
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal void Encrypt(long value)
		{
			if (global::System.Reflection.Assembly.GetCallingAssembly() != typeof(IntegrityChecker.XteaCipher).Assembly)
			{
				return;
			}
			if (!IntegrityChecker.IsTrustedCaller())
			{
				return;
			}
			int[] array = new int[4];
			array[1] = unchecked(-~-~~-(-~~887650222));
			array[0] = unchecked(-~~-~-~-(-~~-1242130369));
			array[2] = ~unchecked(-(-~~-~-~-1564237173));
			array[3] = unchecked(-~~-(-~-~~431435124));
			int delta = unchecked(-~~-(-~-~~-~1640531527));
			// The low 32 bits go in the first half and the high 32 bits in the second.
			int first = (int)value;
			int second = (int)(value >> 32);
			int sum = 0;
			for (int round = 0; round != 32; round++)
			{
				first += ((second << 4) ^ (second >> 5)) + second ^ (sum + array[sum & 3]);
				sum += delta;
				second += ((first << 4) ^ (first >> 5)) + first ^ (sum + array[(sum >> 11) & 3]);
			}
			for (int index = 0; index != 4; index++)
			{
				array[index] = 0;
			}
			low = first;
			high = second;
		}
	}
	private sealed class SeedPartThree
	{
		public SeedPartThree()
		{
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int Derive()
		{
			return IntegrityChecker.HashMixer.MixThird(IntegrityChecker.GetTypeToken(typeof(IntegrityChecker.SeedPartThree)), IntegrityChecker.HashMixer.MixFirst(IntegrityChecker.GetTypeToken(typeof(IntegrityChecker.SeedPartFive)), IntegrityChecker.HashMixer.MixSecond(IntegrityChecker.GetTypeToken(typeof(IntegrityChecker.SeedPartTwo)), IntegrityChecker.HashMixer.MixThird(IntegrityChecker.GetTypeToken(typeof(IntegrityChecker.SeedPartSix)), IntegrityChecker.HashMixer.MixFirst(IntegrityChecker.GetTypeToken(typeof(IntegrityChecker.SeedPartOne)), IntegrityChecker.GetTypeToken(typeof(IntegrityChecker.SeedPartFour)))))));
		}
	}
	private sealed class SeedPartFour
	{
		public SeedPartFour()
		{
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int Derive()
		{
			return IntegrityChecker.HashMixer.MixFirst(IntegrityChecker.GetTypeToken(typeof(IntegrityChecker.SeedPartFour)), IntegrityChecker.HashMixer.MixThird(IntegrityChecker.HashMixer.MixSecond(IntegrityChecker.GetTypeToken(typeof(IntegrityChecker.SeedPartOne)), IntegrityChecker.GetTypeToken(typeof(IntegrityChecker.SeedPartFive))), IntegrityChecker.HashMixer.MixThird(IntegrityChecker.GetTypeToken(typeof(IntegrityChecker.SeedPartSix)) ^ unchecked(-~-~-~~-~1523178869), IntegrityChecker.SeedPartOne.Derive())));
		}
	}
	private sealed class SeedPartFive
	{
		public SeedPartFive()
		{
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int Derive()
		{
			return IntegrityChecker.HashMixer.MixThird(IntegrityChecker.HashMixer.MixSecond(IntegrityChecker.GetTypeToken(typeof(IntegrityChecker.SeedPartTwo)), IntegrityChecker.HashMixer.MixThird(IntegrityChecker.GetTypeToken(typeof(IntegrityChecker.SeedPartFive)), IntegrityChecker.GetTypeToken(typeof(IntegrityChecker.SeedPartOne)))), IntegrityChecker.SeedPartFour.Derive());
		}
	}
	private sealed class SeedPartSix
	{
		public SeedPartSix()
		{
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int Derive()
		{
			return unchecked(IntegrityChecker.HashMixer.MixThird(IntegrityChecker.HashMixer.MixFirst(IntegrityChecker.SeedPartTwo.Derive() ^ ~-(-~~-~-~-~-527758450), IntegrityChecker.GetTypeToken(typeof(IntegrityChecker.SeedPartThree))), IntegrityChecker.HashMixer.MixSecond(IntegrityChecker.GetTypeToken(typeof(IntegrityChecker.SeedPartFive)) ^ IntegrityChecker.GetTypeToken(typeof(IntegrityChecker.SeedPartFour)), -~-~~-(-~~-~1910864410))));
		}
	}
}
