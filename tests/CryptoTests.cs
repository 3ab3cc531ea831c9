/*
 * Round-trips the key and HMAC lists from marble.crypto through Wire, checking that entries come
 * back in insertion order with their enum and byte-array fields intact. It then checks that
 * reading an enum number with no declared member throws ProtoException.
 */
using System;
using marble.crypto;
using ProtoBuf;
using Xunit;

public class CryptoTests
{
	[Fact]
	public void CipherKeyListComesBackInOrder()
	{
		CipherKeyList keys = new CipherKeyList();
		// The entries differ in cipher type and in key and vector lengths, so a swapped or
		// truncated entry fails.
		keys.keyInfos.Add(new CipherKeyInfo { cipherType = CipherType.AES256, secretKey = new byte[] { 1, 2 }, aesInitVec = new byte[] { 3 } });
		keys.keyInfos.Add(new CipherKeyInfo { cipherType = CipherType.CNT128, secretKey = new byte[] { 4 }, aesInitVec = new byte[] { 5, 6 } });

		CipherKeyList read = Wire.Read<CipherKeyList>(Wire.Write(keys));

		Assert.Equal(2, read.keyInfos.Count);
		for (int i = 0; i < 2; i++)
		{
			Assert.Equal(keys.keyInfos[i].cipherType, read.keyInfos[i].cipherType);
			// xUnit compares byte arrays by content, element by element.
			Assert.Equal(keys.keyInfos[i].secretKey, read.keyInfos[i].secretKey);
			Assert.Equal(keys.keyInfos[i].aesInitVec, read.keyInfos[i].aesInitVec);
		}
	}

	[Fact]
	public void HMACInfoListComesBackInOrder()
	{
		HMACInfoList keys = new HMACInfoList();
		keys.hmacInfos.Add(new HMACInfo { hmacType = HMACType.HMAC_SHA256, hmacKey = new byte[] { 7, 8 } });
		keys.hmacInfos.Add(new HMACInfo { hmacType = HMACType.HMAC_SHAKE128, hmacKey = new byte[] { 9 } });

		HMACInfoList read = Wire.Read<HMACInfoList>(Wire.Write(keys));

		Assert.Equal(2, read.hmacInfos.Count);
		Assert.Equal(HMACType.HMAC_SHA256, read.hmacInfos[0].hmacType);
		Assert.Equal(new byte[] { 7, 8 }, read.hmacInfos[0].hmacKey);
		Assert.Equal(HMACType.HMAC_SHAKE128, read.hmacInfos[1].hmacType);
		Assert.Equal(new byte[] { 9 }, read.hmacInfos[1].hmacKey);
	}

	[Fact]
	public void UnlistedEnumWireValuesAreRefused()
	{
		// 08 06 is field 1 holding 6, and CipherType members only run from 0 to 5, so the read
		// throws instead of keeping the raw number.
		Assert.Throws<ProtoException>(() => Wire.Read<CipherKeyInfo>(Convert.FromHexString("0806")));
		// GSFErrorCode jumps from 1 to 10, so 2 has no member and a bare error-code read throws as
		// well.
		Assert.Throws<ProtoException>(() => Wire.Read<marble.gsf.error.GSFErrorCode>(Convert.FromHexString("0802")));
	}
}
