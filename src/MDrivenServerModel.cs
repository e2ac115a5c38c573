/*
 * Defines the database connection kinds, plus the WCF data contracts used to move sync blocks. An
 * MDrivenSyncBlock wraps a CommitBlockSerielizable, which holds Changes and OldValues datablocks,
 * together with a Time, ModelId and VersionId. A request carries an Appslot and a CursorVersionId.
 * A result carries an array of blocks and a ThereAreMoreBlocks flag.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using MDriven.Persistence;
using MDriven.WebApi.Client;
using System.Security.Cryptography;

namespace AppCompleteGeneric
{
	public enum ConnectionType
	{
		BuiltInSqlCE,
		MSSqlServer,
		MySQL,
		MSSqlServerLegacyECOMapping,
        MSSqlServerOceanMgrECOMapping,
        PostgreSQL
	}

	/// <summary>
	/// ServiceKnownType makes WCF ask KnownTypesHelper.GetKnownTypes for the extra types it may
	/// find inside the Datablock members.
	/// </summary>
	[DataContract]
    [ServiceKnownType("GetKnownTypes", typeof(KnownTypesHelper))]
	public class CommitBlockSerielizable
	{
		[DataMember]
		public Eco.DataRepresentation.Datablock Changes { get; set; }
		[DataMember]
		public Eco.DataRepresentation.Datablock OldValues { get; set; }
	}

	[DataContract]
    [ServiceKnownType("GetKnownTypes", typeof(KnownTypesHelper))]
	public class MDrivenSyncBlock
	{
		[DataMember]
		public CommitBlockSerielizable CommitBlock { get; set; }
		[DataMember]
		public DateTime Time { get; set; }
		[DataMember]
		public string ModelId { get; set; }
		[DataMember]
		public int VersionId { get; set; }
	}

	/// <summary>
	/// Inherits from WebApiArgsAndResultBase, so it serializes along with whatever that base class
	/// declares.
	/// </summary>
	[DataContract]
	public class MDrivenSyncBlockArgs : WebApiArgsAndResultBase
	{
		[DataMember]
		public string Appslot { get; set; }
		[DataMember]
		public int CursorVersionId { get; set; }
	}

	[DataContract]
    public class MDrivenSyncBlockResult : WebApiArgsAndResultBase
	{
		[DataMember]
		public MDrivenSyncBlock[] Blocks { get; set; }
		[DataMember]
		public bool ThereAreMoreBlocks { get; set; }
	}

}
