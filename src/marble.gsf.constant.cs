/*
 * Declares the configuration types: enums for commit and connection modes, constants and HTTP
 * methods, and classes for the server, AWS access and autoscaling alarms, AWS requests, the HTTP
 * admin endpoint, and Redis and OTL connection pools. Configs nest: GSFServerConfig holds
 * HttpAdmin and AWSInfo, and AWSInfo holds the pair of metric alarms. Field initializers double as
 * defaults: a value equal to its initializer is not written, and a reader restores it from the
 * initializer.
 */
using System.Collections.Generic;

namespace marble.gsf.constant
{
	public enum CommitMode
	{
		MANUAL = 0,
		AUTOCOMMIT = 1
	}

	/// <summary>
	/// The declared numbers, not the declaration order, go on the wire: OCI_DEFAULT is listed first
	/// but is written as 6.
	/// </summary>
	public enum ConnectionMode
	{
		OCI_DEFAULT = 6,
		OCI_SYSDBA = 3,
		OCI_SYSOPER = 7,
		OCI_PRELIM_AUTH = 1
	}

	public enum GSFConstValue
	{
		DEFAULT_RECIEVE_BUFFER_SIZE = 4,
		/// <summary>
		/// Written as a varint this takes two bytes, FC 4F.
		/// </summary>
		GSF_ALIVE_CHECK_PER_SEC = 10236
	}

	public enum HttpMethod
	{
		HTTP_GET = 0,
		HTTP_POST = 1
	}

	public class AWSAutoScalingInfo : ProtoBuf.Extensible
	{
		public AWSMetricAlarmInfo stopAccept;
		public AWSMetricAlarmInfo terminiateInstance;
	}

	public class AWSInfo : ProtoBuf.Extensible
	{
		public string accessKeyId;
		public string secretAccessKey;
		public string region;
		public AWSAutoScalingInfo autoScalingInfo;
	}

	public class AWSMetricAlarmInfo : ProtoBuf.Extensible
	{
		public string @namespace;
		public string metricName;
		public int period_sec;
		public int limitCount;
		public string sns_topic_name;
	}

	public class AWSServiceRequestInfo : ProtoBuf.Extensible
	{
		public HttpMethod method;
		public string url;
		public readonly List<HTTPHeaderContent> header = new List<HTTPHeaderContent>();
		/// <summary>
		/// An empty body equals this initializer, so it is not written, and a reader gets "" back
		/// rather than null.
		/// </summary>
		public string body = "";
		public string region;
	}

	public class GSFServerConfig : ProtoBuf.Extensible
	{
		public string listen_ip;
		public int listen_port;
		public int threadPoolCount;
		public int idle_timer_interval_sec = 10;
		public int idle_timeout_sec = 60;
		public int ghost_timeout_sec = 70;
		public int max_send_queue_size = 10;
		public HttpAdmin httpAdmin;
		public AWSInfo awsInfo;
		public bool no_delay;
	}

	public class HiredisConnectPoolConfig : ProtoBuf.Extensible
	{
		public string ip;
		public int port;
		public int timeout;
		public uint min_connections = 5;
		public uint max_connections = 50;
	}

	public class HttpAdmin : ProtoBuf.Extensible
	{
		public string ip;
		public string port;
		public int threadnum;
	}

	public class HTTPHeaderContent : ProtoBuf.Extensible
	{
		public string key;
		public string data;
	}

	public class OTLConnectPoolConfig : ProtoBuf.Extensible
	{
		public string connection_string;
		/// <summary>
		/// With every field at its initializer or null, the whole OTL config serializes to zero
		/// bytes.
		/// </summary>
		public ConnectionMode connection_mode = ConnectionMode.OCI_DEFAULT;
		public CommitMode commit_mode = CommitMode.AUTOCOMMIT;
		public uint min_connections = 5;
		public uint max_connections = 50;
		public ulong idle_timer_interval_sec = 60;
		public ulong idle_timeout_sec = 600;
	}
}
