/*
 * Pins the exact wire layout of a GSFMessage and checks that unknown fields read into a header are
 * written back unchanged. It also checks that the serializer refuses a subclass of a known type,
 * whether nested or at the top level.
 */
using System;
using marble.gsf.protocol;
using Xunit;

public class ProtocolTests
{
	[Fact]
	public void MessageIsFramedAndReadBack()
	{
		GSFMessage message = new GSFMessage
		{
			header = new GSFMessageHeader { msgId = 7, seqNo = 3 },
			payload = new byte[] { 0x01, 0x02, 0x03 },
			hashVal = new byte[] { 0xAA, 0xBB }
		};

		byte[] bytes = Wire.Write(message);

		// 0A 04 opens the 4-byte header (field 1 holding 7, field 3 holding 3, correlationID 0
		// left out), 12 03 the payload and 1A 02 the hash.
		Assert.Equal("0A04080718031203010203" + "1A02AABB", Convert.ToHexString(bytes));
		GSFMessage read = Wire.Read<GSFMessage>(bytes);
		Assert.Equal(7, read.header.msgId);
		Assert.Equal(0, read.header.correlationID);
		Assert.Equal(3, read.header.seqNo);
		Assert.Equal(message.payload, read.payload);
		Assert.Equal(message.hashVal, read.hashVal);
	}

	[Fact]
	public void UnknownFieldsSurviveReadAndWrite()
	{
		// 48 05 is field 9 holding 5, which matches no header member and must be kept and written
		// back after msgId.
		byte[] bytes = Convert.FromHexString("08074805");

		GSFMessageHeader read = Wire.Read<GSFMessageHeader>(bytes);

		Assert.Equal(7, read.msgId);
		Assert.Equal("08074805", Convert.ToHexString(Wire.Write(read)));
	}

	private class SubHeader : GSFMessageHeader
	{
	}

	[Fact]
	public void SubclassesAndForeignTypesAreRefused()
	{
		// The header slot is typed GSFMessageHeader but receives a SubHeader, which the serializer
		// has no contract for.
		GSFMessage message = new GSFMessage { header = new SubHeader() };

		InvalidOperationException nested = Assert.Throws<InvalidOperationException>(() => Wire.Write(message));
		Assert.Contains("sub-type", nested.Message);
		Assert.False(Wire.Serializer.IsDefined(typeof(SubHeader)));
		Assert.Throws<InvalidOperationException>(() => Wire.Write(new SubHeader()));
	}
}
