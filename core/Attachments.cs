using System.Runtime.Serialization;
using Welririx.Core.Business;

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
