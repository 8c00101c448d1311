/*
 * Runs the add, update and delete operations for one service request type detail page record
 * inside a database transaction. Each public operation starts a transaction at its own save point
 * and calls the matching Internal method from the base class. It commits when that call succeeds
 * and rolls back when it fails or throws. Results are combined so that callers get the operation's
 * failure together with the rollback outcome.
 */
using System;

namespace Welririx.CRM
{
    [Serializable]
    public class ServiceRequestTypeDetailPage : ServiceRequestTypeDetailPageBase, IServiceRequestTypeDetailPage
    {
        /// <summary>
        /// The same save point name is passed to begin, commit and rollback within one operation,
        /// so those three calls refer to the same save point.
        /// </summary>
        private const string AddSavePoint = "A_1049_4203";
        private const string UpdateSavePoint = "U_1049_4203";
        private const string DeleteSavePoint = "D_1049_4203";

        public ServiceRequestTypeDetailPage()
        {

        }
        /// <summary>
        /// Deserialization constructor, which passes the serialized state on to the base class.
        /// </summary>
        public ServiceRequestTypeDetailPage(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context
        ) : base(info, context) { }

        public override Welririx.Core.Result Add()
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            // If the transaction cannot start, that failing result is returned and AddInternal is
            // never called.
            oResult = BeginTransaction(AddSavePoint);
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = AddInternal();
                    // On failure, the rollback result is appended to the failing result instead of
                    // replacing it.
                    if (oResult.IsSuccess)
                        oResult = CommitTransaction(AddSavePoint);
                    else
                        oResult = oResult.Add(RollBackTransaction(AddSavePoint));
                }
                catch (Exception oException)
                {
                    // An exception from AddInternal or from the commit triggers a rollback and
                    // adds severe result 2031, which carries the exception. Update and Delete use
                    // 2032 and 2033.
                    oResult = oResult.Add(RollBackTransaction(AddSavePoint));
                    oResult = oResult.Add(new Welririx.Core.Result(2031, Welririx.Core.ResultSeverity.Severe, oException));
                }
            }
            return oResult;
        }

        public override Welririx.Core.Result Update()
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            oResult = BeginTransaction(UpdateSavePoint);
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = UpdateInternal();
                    if (oResult.IsSuccess)
                        oResult = CommitTransaction(UpdateSavePoint);
                    else
                        oResult = oResult.Add(RollBackTransaction(UpdateSavePoint));
                }
                catch (Exception oException)
                {
                    oResult = oResult.Add(RollBackTransaction(UpdateSavePoint));
                    oResult = oResult.Add(new Welririx.Core.Result(2032, Welririx.Core.ResultSeverity.Severe, oException));
                }
            }
            return oResult;
        }

        public override Welririx.Core.Result Delete()
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            oResult = BeginTransaction(DeleteSavePoint);
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = DeleteInternal();
                    if (oResult.IsSuccess)
                        oResult = CommitTransaction(DeleteSavePoint);
                    else
                        oResult = oResult.Add(RollBackTransaction(DeleteSavePoint));
                }
                catch (Exception oException)
                {
                    oResult = oResult.Add(RollBackTransaction(DeleteSavePoint));
                    oResult = oResult.Add(new Welririx.Core.Result(2033, Welririx.Core.ResultSeverity.Severe, oException));
                }
            }
            return oResult;
        }
    }
}
