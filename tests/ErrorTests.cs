/*
 * Checks that a bare GSFErrorCode writes as field 1 holding 63, hex 083F, and reads back.
 */
using System;
using marble.gsf.error;
using Xunit;

public class ErrorTests
{
	[Fact]
	public void ErrorCodeAloneIsOneField()
	{
		byte[] bytes = Wire.Write(GSFErrorCode.Err_MapInvalidIndex);

		Assert.Equal("083F", Convert.ToHexString(bytes));
		Assert.Equal(GSFErrorCode.Err_MapInvalidIndex, Wire.Read<GSFErrorCode>(bytes));
	}
}
