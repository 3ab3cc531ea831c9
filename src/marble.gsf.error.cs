/*
 * Declares the error codes as an enum with explicit numbers grouped by area. The gaps between
 * groups matter, because reading a number that has no declared member throws ProtoException.
 */
namespace marble.gsf.error
{
	public enum GSFErrorCode
	{
		Err_OK = 0,
		Err_Generic = 1,
		Err_CommandInvalidCommand = 10,
		Err_CommandInvalidParam = 11,
		Err_CommandExecutionFail = 12,
		Err_ConfigLoadFail = 13,
		Err_ConfigNotExist = 14,
		Err_ConfigIsEmpty = 15,
		Err_ConfigParseFail = 16,
		Err_InitFailed = 30,
		Err_NotInitialized = 31,
		Err_DecryptError = 40,
		Err_MessageProtoBufSerializeError = 50,
		Err_MessageProtoBufDeserializeError = 51,
		Err_MessageInvalidMessageType = 52,
		Err_MessageInvalidMessageFormat = 53,
		Err_MessageInvalidMessageFlow = 54,
		Err_MessageProtoHeaderNotSet = 55,
		Err_MapDataNotExist = 60,
		Err_MapDataAllreadyExist = 61,
		Err_MapEntryNotFound = 62,
		/// <summary>
		/// Err_MapInvalidIndex, 63, is written alone as 08 3F.
		/// </summary>
		Err_MapInvalidIndex = 63
	}
}
