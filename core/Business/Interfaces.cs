/*
 * Declares the contracts for business components and their collections. A component carries its
 * user, primary key and row store, and answers each database action with a Result. A collection
 * holds components by index and loads them, either all of them or by an expression over T.
 */
using System;
using System.Collections;
using System.Linq.Expressions;
using Welririx.Core.Security;

namespace Welririx.Core.Business
{
	public interface IComponent
	{
		UserInfo UserInfo { get; set; }
		int PrimaryKey { get; set; }
		string AddedBy { get; }
		DateTime AddedDateTime { get; }
		bool IsEffective { get; }
		bool IsNullRec { get; }
		bool IsNullRecOrEmpty { get; }
		bool AutoLoad { get; set; }
		Result Add();
		Result Update();
		Result Delete();
		Result Load();
		Result LoadByKey();
		Result LoadByID();
		Result CheckInDatabase();
		Result CheckRequiredIDs();
		Result CopyFrom(IComponent source);
		Result CopyFrom(IComponent source, bool p1);
		Result CopyFrom(IComponent source, bool p1, bool p2);
		object GetProperty(string name);
		void SetProperty(string name, object value);
		object GetDataValue(string name);
		Result SetDataValue(string name, object value);
		/// <summary>
		/// The row behind the component; CorrespondenceProcessSetup returns its
		/// CorrespondenceProcessSetupBaseData here.
		/// </summary>
		IComponentData UnderlyingDataStore { get; }
	}

	public interface IReadOnlyComponent
	{
		bool IsLoaded { get; }
	}

	public interface INonValidateComponent
	{
	}

	/// <summary>
	/// Named transactions; CDBProvider offers methods with these same signatures.
	/// </summary>
	public interface ITransactable
	{
		Result BeginTransaction(string name);
		Result CommitTransaction(string name);
		Result RollBackTransaction(string name);
	}

	public interface IStateManager
	{
		bool IsValid { get; set; }
	}

	public interface IComponentCode
	{
		string Code { get; set; }
	}

	public interface IComponentCollection : IEnumerable
	{
		UserInfo UserInfo { get; set; }
		int Count { get; }
		int MaxRecords { get; set; }
		bool IsLoaded { get; }
		IComponent this[int index] { get; }
		Result Load();
		Result Load<T>(Expression<Func<T, bool>> predicate);
		Result Add(IComponent item);
		Result Clear();
		void SetClean();
	}
}
