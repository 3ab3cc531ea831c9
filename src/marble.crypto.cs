/*
 * Declares the cipher, hash and HMAC kinds as enums with explicit numbers, plus the key records
 * and their list holders. Each list is a read-only field filled through Add, and its entries keep
 * their order on a round trip.
 */
using System.Collections.Generic;

namespace marble.crypto
{
	public enum CipherType
	{
		AES128 = 0,
		AES192 = 1,
		AES256 = 2,
		CNT128 = 3,
		CNT192 = 4,
		CNT256 = 5
	}

	public enum HashType
	{
		SHA1 = 0,
		SHA256 = 1
	}

	public enum HMACType
	{
		HMAC_SHA1 = 0,
		HMAC_SHA256 = 1,
		HMAC_SHAKE128 = 2
	}

	public class CipherKeyInfo : ProtoBuf.Extensible
	{
		public CipherType cipherType;
		public byte[] secretKey;
		public byte[] aesInitVec;
	}

	public class CipherKeyList : ProtoBuf.Extensible
	{
		/// <summary>
		/// Only an enum number declared here is accepted on read: a CipherType of 6 throws.
		/// </summary>
		public readonly List<CipherKeyInfo> keyInfos = new List<CipherKeyInfo>();
	}

	public class HMACInfo : ProtoBuf.Extensible
	{
		public HMACType hmacType;
		public byte[] hmacKey;
	}

	public class HMACInfoList : ProtoBuf.Extensible
	{
		public readonly List<HMACInfo> hmacInfos = new List<HMACInfo>();
	}
}
