/*
 * Defines the attachment record. Attachment keeps one integer key in its own AttachmentBaseData
 * store, which the Component base reads for every load and write. It describes the CORE.ATTCHMT
 * table through a schema built once and shared by all instances. The key column names the
 * ZEQ_ATTCHMT sequence, so an add with no key takes the next number from it. AttachmentLink and
 * AttachmentLinkCollection only pass construction through to the link bases.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core.Attachments
{
	public interface IAttachmentBase
	{
		int AttachmentKey { get; set; }
	}

	/// <summary>A stored document that records link to.</summary>
	public interface IAttachment : IAttachmentBase, IComponent, IReadOnlyComponent
	{
	}

	/// <summary>A stored document (CORE.ATTCHMT) that records link to by its key.</summary>
	[Serializable]
	public class Attachment : Component, IAttachment
	{
		/// <summary>
		/// Built on the first GetSchemaTable call and returned to every later caller.
		/// </summary>
		private static SchemaTable m_SchemaTable;
		private readonly AttachmentBaseData _attachmentBaseData = new AttachmentBaseData();

		public Attachment()
		{
			m_sTableName = "ATTCHMT";
			// The key is named after m_sTableName, so the table name has to be set first.
			KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
		}

		public override IComponentData UnderlyingDataStore { get { return _attachmentBaseData; } }

		public virtual int AttachmentKey
		{
			get { return _attachmentBaseData.ATTCHMTKEY; }
			set
			{
				// Only a changed key marks the column dirty and drops IsLoaded, which also clears
				// the tried-load flag so the record can load again by the new key.
				if (_attachmentBaseData.ATTCHMTKEY != value)
				{
					_attachmentBaseData.SetDirty("ATTCHMTKEY");
					IsValid = false;
					IsLoaded = false;
				}
				_attachmentBaseData.SetValue("ATTCHMTKEY", value);
			}
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				oTable = new SchemaTable { Name = "ATTCHMT", Owner = "CORE", CommonID = "Attachment", ProductFamily = "Core.Attachments", HasNullRec = true, Moniker = "Welririx.Core.Attachments.Attachment", TableType = TableType.Standard };
				oTable.Columns.Add("ATTCHMTKEY", new SchemaColumn { Name = "ATTCHMTKEY", CommonID = "AttachmentKey", DataType = "I", ParentObject = oTable, Key = "PRIMARY", RefTable = "ZEQ_ATTCHMT" });
				oTable.PrimaryKeyColl.Add("ATTCHMTKEY");
				m_SchemaTable = oTable;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		[Serializable]
		public class AttachmentBaseData : ComponentData<AttachmentBaseData>
		{
			public int ATTCHMTKEY;

			public AttachmentBaseData() : base(1)
			{
			}

			public override int GetColumnIndex(string name)
			{
				return name.ToUpper() == "ATTCHMTKEY" ? 0 : -1;
			}
		}
	}

	/// <summary>A row that links an attachment to a record.</summary>
	[System.Serializable]
	public abstract class AttachmentLink : LinkComponent
	{
		public AttachmentLink() : base()
		{
		}

		public AttachmentLink(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}

	[System.Serializable]
	public abstract class AttachmentLinkCollection : LinkComponentCollection
	{
		public AttachmentLinkCollection() : base()
		{
		}

		public AttachmentLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
