/*
 * Saves and loads one dataset that holds seventeen lookup tables, from BenefitType through
 * PaymentMethod, and hands each table's work to its own DAO. Persist runs every Delete first and
 * then every Persist, all inside one transaction, and commits or rolls back that transaction
 * itself. The one-argument overload opens a connection and transaction for it. The readers each
 * open a connection, fill the typed tables through MergeTable from each DAO's GetAll (plus GetByID
 * for BenefitType in GetByID), close the connection in a finally block and call AcceptChanges
 * before returning. Because the class derives from MarshalByRefObject, callers in another
 * application domain work with it through a proxy.
 */
using System;
using System.Data;
using VelveDex.LA.Common;
using VelveDex.LA.Common.DataSets;

// custom using
namespace VelveDex.LA.DataAccessLayer.Base.DAO {
  /// <summary>
  /// Holds no fields; every method builds its DAOs and its connection locally, so calls share no
  /// state.
  /// </summary>
  public class View_LookUpsDAO_Base : MarshalByRefObject, IDisposable {
    /// <summary>
    /// Takes ownership of tx: it commits it on success, or rolls it back and rethrows on any
    /// exception from a Delete or Persist call, so a caller must not commit or roll it back again.
    /// The same updates instance is returned.
    /// </summary>
    public virtual View_LookUpsDataSet Persist(View_LookUpsDataSet updates, IDbTransaction tx) {
      // Constraints are switched off so rows of different tables can be changed in any order
      // without relation checks failing part way; nothing switches them back on, so the caller's
      // dataset leaves with EnforceConstraints still false.
      updates.EnforceConstraints = false;
      try {
        // call the dependant type insert methods
        // execute the deletes
        BenefitTypeDAO tBenefitTypeDAO = new BenefitTypeDAO();
        ContactTypeDAO tContactTypeDAO = new ContactTypeDAO();
        CreditRatingDAO tCreditRatingDAO = new CreditRatingDAO();
        DocumentTypeDAO tDocumentTypeDAO = new DocumentTypeDAO();
        EmpStatusDAO tEmpStatusDAO = new EmpStatusDAO();
        LenderNameDAO tLenderNameDAO = new LenderNameDAO();
        LiabilityBorCobJointDAO tLiabilityBorCobJointDAO = new LiabilityBorCobJointDAO();
        LiabilityLoanTypeDAO tLiabilityLoanTypeDAO = new LiabilityLoanTypeDAO();
        LiabilityTypeDAO tLiabilityTypeDAO = new LiabilityTypeDAO();
        LoanPurposeDAO tLoanPurposeDAO = new LoanPurposeDAO();
        LoanTypeDAO tLoanTypeDAO = new LoanTypeDAO();
        OccupancyTypeDAO tOccupancyTypeDAO = new OccupancyTypeDAO();
        PropTypeDAO tPropTypeDAO = new PropTypeDAO();
        RefiPurposeDAO tRefiPurposeDAO = new RefiPurposeDAO();
        SourceDAO tSourceDAO = new SourceDAO();
        StateDAO tStateDAO = new StateDAO();
        PaymentMethodDAO tPaymentMethodDAO = new PaymentMethodDAO();
        // All seventeen deletes run before any insert or update, in the same table order the
        // persists use below. Each DAO receives the whole dataset and the same transaction, so
        // every statement belongs to one unit of work.
        tBenefitTypeDAO.Delete(updates, tx);
        tContactTypeDAO.Delete(updates, tx);
        tCreditRatingDAO.Delete(updates, tx);
        tDocumentTypeDAO.Delete(updates, tx);
        tEmpStatusDAO.Delete(updates, tx);
        tLenderNameDAO.Delete(updates, tx);
        tLiabilityBorCobJointDAO.Delete(updates, tx);
        tLiabilityLoanTypeDAO.Delete(updates, tx);
        tLiabilityTypeDAO.Delete(updates, tx);
        tLoanPurposeDAO.Delete(updates, tx);
        tLoanTypeDAO.Delete(updates, tx);
        tOccupancyTypeDAO.Delete(updates, tx);
        tPropTypeDAO.Delete(updates, tx);
        tRefiPurposeDAO.Delete(updates, tx);
        tSourceDAO.Delete(updates, tx);
        tStateDAO.Delete(updates, tx);
        tPaymentMethodDAO.Delete(updates, tx);
        // execute the recursive updates and inserts
        tBenefitTypeDAO.Persist(updates, tx);
        tBenefitTypeDAO = null;
        tContactTypeDAO.Persist(updates, tx);
        tContactTypeDAO = null;
        tCreditRatingDAO.Persist(updates, tx);
        tCreditRatingDAO = null;
        tDocumentTypeDAO.Persist(updates, tx);
        tDocumentTypeDAO = null;
        tEmpStatusDAO.Persist(updates, tx);
        tEmpStatusDAO = null;
        tLenderNameDAO.Persist(updates, tx);
        tLenderNameDAO = null;
        tLiabilityBorCobJointDAO.Persist(updates, tx);
        tLiabilityBorCobJointDAO = null;
        tLiabilityLoanTypeDAO.Persist(updates, tx);
        tLiabilityLoanTypeDAO = null;
        tLiabilityTypeDAO.Persist(updates, tx);
        tLiabilityTypeDAO = null;
        tLoanPurposeDAO.Persist(updates, tx);
        tLoanPurposeDAO = null;
        tLoanTypeDAO.Persist(updates, tx);
        tLoanTypeDAO = null;
        tOccupancyTypeDAO.Persist(updates, tx);
        tOccupancyTypeDAO = null;
        tPropTypeDAO.Persist(updates, tx);
        tPropTypeDAO = null;
        tRefiPurposeDAO.Persist(updates, tx);
        tRefiPurposeDAO = null;
        tSourceDAO.Persist(updates, tx);
        tSourceDAO = null;
        tStateDAO.Persist(updates, tx);
        tStateDAO = null;
        tPaymentMethodDAO.Persist(updates, tx);
        tPaymentMethodDAO = null;
        // commit the changes
        tx.Commit();
      }
      catch (Exception e) {
        // Rollback undoes every delete, update and insert made so far through tx, and the
        // exception then goes back to the caller.
        tx.Rollback();
        throw e;
      }
      // This method itself calls no AcceptChanges, so the rows come back in whatever state the
      // DAOs left them.
      return updates;
    }

    /// <summary>
    /// Opens a connection, starts a transaction on it and lets the two-argument Persist commit or
    /// roll it back; the using block disposes the connection once that call returns or throws.
    /// </summary>
    public virtual View_LookUpsDataSet Persist(View_LookUpsDataSet updates) {
      using (IDbConnection cn = Config.GetConnection()) {
        cn.Open();
        IDbTransaction tx = cn.BeginTransaction();
        return Persist(updates, tx);
      }
    }

    /// <summary>
    /// Returns a new dataset filled with the full contents of all seventeen lookup tables and no
    /// other rows.
    /// </summary>
    public virtual View_LookUpsDataSet GetBlankWithLookupData() {
      View_LookUpsDataSet ds = new View_LookUpsDataSet();
      // Constraints are off while the tables are filled one by one, so no relation check runs
      // between half-loaded tables; they stay off on the returned dataset.
      ds.EnforceConstraints = false;
      IDbConnection cn = Config.GetConnection();
      try {
        BenefitTypeDAO tBenefitTypeDAO = new BenefitTypeDAO();
        ContactTypeDAO tContactTypeDAO = new ContactTypeDAO();
        CreditRatingDAO tCreditRatingDAO = new CreditRatingDAO();
        DocumentTypeDAO tDocumentTypeDAO = new DocumentTypeDAO();
        EmpStatusDAO tEmpStatusDAO = new EmpStatusDAO();
        LenderNameDAO tLenderNameDAO = new LenderNameDAO();
        LiabilityBorCobJointDAO tLiabilityBorCobJointDAO = new LiabilityBorCobJointDAO();
        LiabilityLoanTypeDAO tLiabilityLoanTypeDAO = new LiabilityLoanTypeDAO();
        LiabilityTypeDAO tLiabilityTypeDAO = new LiabilityTypeDAO();
        LoanPurposeDAO tLoanPurposeDAO = new LoanPurposeDAO();
        LoanTypeDAO tLoanTypeDAO = new LoanTypeDAO();
        OccupancyTypeDAO tOccupancyTypeDAO = new OccupancyTypeDAO();
        PropTypeDAO tPropTypeDAO = new PropTypeDAO();
        RefiPurposeDAO tRefiPurposeDAO = new RefiPurposeDAO();
        SourceDAO tSourceDAO = new SourceDAO();
        StateDAO tStateDAO = new StateDAO();
        PaymentMethodDAO tPaymentMethodDAO = new PaymentMethodDAO();
        // The connection is opened once and shared by every GetAll call; the first table of each
        // result is merged into the matching typed table.
        cn.Open();
        ds.BenefitType.MergeTable(tBenefitTypeDAO.GetAll(cn).Tables[0]);
        ds.ContactType.MergeTable(tContactTypeDAO.GetAll(cn).Tables[0]);
        ds.CreditRating.MergeTable(tCreditRatingDAO.GetAll(cn).Tables[0]);
        ds.DocumentType.MergeTable(tDocumentTypeDAO.GetAll(cn).Tables[0]);
        ds.EmpStatus.MergeTable(tEmpStatusDAO.GetAll(cn).Tables[0]);
        ds.LenderName.MergeTable(tLenderNameDAO.GetAll(cn).Tables[0]);
        ds.LiabilityBorCobJoint.MergeTable(tLiabilityBorCobJointDAO.GetAll(cn).Tables[0]);
        ds.LiabilityLoanType.MergeTable(tLiabilityLoanTypeDAO.GetAll(cn).Tables[0]);
        ds.LiabilityType.MergeTable(tLiabilityTypeDAO.GetAll(cn).Tables[0]);
        ds.LoanPurpose.MergeTable(tLoanPurposeDAO.GetAll(cn).Tables[0]);
        ds.LoanType.MergeTable(tLoanTypeDAO.GetAll(cn).Tables[0]);
        ds.OccupancyType.MergeTable(tOccupancyTypeDAO.GetAll(cn).Tables[0]);
        ds.PropType.MergeTable(tPropTypeDAO.GetAll(cn).Tables[0]);
        ds.RefiPurpose.MergeTable(tRefiPurposeDAO.GetAll(cn).Tables[0]);
        ds.Source.MergeTable(tSourceDAO.GetAll(cn).Tables[0]);
        ds.State.MergeTable(tStateDAO.GetAll(cn).Tables[0]);
        ds.PaymentMethod.MergeTable(tPaymentMethodDAO.GetAll(cn).Tables[0]);
      }
      catch (Exception e) {
        throw e;
      }
      finally {
        // The connection is closed whether or not a read failed, and the exception, if any, still
        // reaches the caller.
        cn.Close();
      }
      // AcceptChanges marks every merged row Unchanged, so only edits made after loading count as
      // changes when the dataset is later passed to Persist.
      ds.AcceptChanges();
      return ds;
    }

    /// <summary>
    /// ID is used only for BenefitType: that table first gets the rows returned by
    /// BenefitTypeDAO.GetByID and then all BenefitType rows from GetAll. The other sixteen tables
    /// are loaded in full, just as in GetBlankWithLookupData.
    /// </summary>
    public virtual View_LookUpsDataSet GetByID(int ID) {
      View_LookUpsDataSet ds = new View_LookUpsDataSet();
      ds.EnforceConstraints = false;
      IDbConnection cn = Config.GetConnection();
      try {
        BenefitTypeDAO tBenefitTypeDAO = new BenefitTypeDAO();
        ContactTypeDAO tContactTypeDAO = new ContactTypeDAO();
        CreditRatingDAO tCreditRatingDAO = new CreditRatingDAO();
        DocumentTypeDAO tDocumentTypeDAO = new DocumentTypeDAO();
        EmpStatusDAO tEmpStatusDAO = new EmpStatusDAO();
        LenderNameDAO tLenderNameDAO = new LenderNameDAO();
        LiabilityBorCobJointDAO tLiabilityBorCobJointDAO = new LiabilityBorCobJointDAO();
        LiabilityLoanTypeDAO tLiabilityLoanTypeDAO = new LiabilityLoanTypeDAO();
        LiabilityTypeDAO tLiabilityTypeDAO = new LiabilityTypeDAO();
        LoanPurposeDAO tLoanPurposeDAO = new LoanPurposeDAO();
        LoanTypeDAO tLoanTypeDAO = new LoanTypeDAO();
        OccupancyTypeDAO tOccupancyTypeDAO = new OccupancyTypeDAO();
        PropTypeDAO tPropTypeDAO = new PropTypeDAO();
        RefiPurposeDAO tRefiPurposeDAO = new RefiPurposeDAO();
        SourceDAO tSourceDAO = new SourceDAO();
        StateDAO tStateDAO = new StateDAO();
        PaymentMethodDAO tPaymentMethodDAO = new PaymentMethodDAO();
        cn.Open();
        ds.BenefitType.MergeTable(tBenefitTypeDAO.GetByID(ID, cn).Tables[0]);
        ds.BenefitType.MergeTable(tBenefitTypeDAO.GetAll(cn).Tables[0]);
        ds.ContactType.MergeTable(tContactTypeDAO.GetAll(cn).Tables[0]);
        ds.CreditRating.MergeTable(tCreditRatingDAO.GetAll(cn).Tables[0]);
        ds.DocumentType.MergeTable(tDocumentTypeDAO.GetAll(cn).Tables[0]);
        ds.EmpStatus.MergeTable(tEmpStatusDAO.GetAll(cn).Tables[0]);
        ds.LenderName.MergeTable(tLenderNameDAO.GetAll(cn).Tables[0]);
        ds.LiabilityBorCobJoint.MergeTable(tLiabilityBorCobJointDAO.GetAll(cn).Tables[0]);
        ds.LiabilityLoanType.MergeTable(tLiabilityLoanTypeDAO.GetAll(cn).Tables[0]);
        ds.LiabilityType.MergeTable(tLiabilityTypeDAO.GetAll(cn).Tables[0]);
        ds.LoanPurpose.MergeTable(tLoanPurposeDAO.GetAll(cn).Tables[0]);
        ds.LoanType.MergeTable(tLoanTypeDAO.GetAll(cn).Tables[0]);
        ds.OccupancyType.MergeTable(tOccupancyTypeDAO.GetAll(cn).Tables[0]);
        ds.PropType.MergeTable(tPropTypeDAO.GetAll(cn).Tables[0]);
        ds.RefiPurpose.MergeTable(tRefiPurposeDAO.GetAll(cn).Tables[0]);
        ds.Source.MergeTable(tSourceDAO.GetAll(cn).Tables[0]);
        ds.State.MergeTable(tStateDAO.GetAll(cn).Tables[0]);
        ds.PaymentMethod.MergeTable(tPaymentMethodDAO.GetAll(cn).Tables[0]);
      }
      catch (Exception e) {
        throw e;
      }
      finally {
        cn.Close();
      }
      ds.AcceptChanges();
      return ds;
    }

    /// <summary>
    /// Loads the same seventeen full tables as GetBlankWithLookupData; BenefitType receives the
    /// results of two GetAll calls merged one after the other.
    /// </summary>
    public virtual View_LookUpsDataSet GetAllBenefitTypes() {
      View_LookUpsDataSet ds = new View_LookUpsDataSet();
      ds.EnforceConstraints = false;
      IDbConnection cn = Config.GetConnection();
      try {
        BenefitTypeDAO tBenefitTypeDAO = new BenefitTypeDAO();
        ContactTypeDAO tContactTypeDAO = new ContactTypeDAO();
        CreditRatingDAO tCreditRatingDAO = new CreditRatingDAO();
        DocumentTypeDAO tDocumentTypeDAO = new DocumentTypeDAO();
        EmpStatusDAO tEmpStatusDAO = new EmpStatusDAO();
        LenderNameDAO tLenderNameDAO = new LenderNameDAO();
        LiabilityBorCobJointDAO tLiabilityBorCobJointDAO = new LiabilityBorCobJointDAO();
        LiabilityLoanTypeDAO tLiabilityLoanTypeDAO = new LiabilityLoanTypeDAO();
        LiabilityTypeDAO tLiabilityTypeDAO = new LiabilityTypeDAO();
        LoanPurposeDAO tLoanPurposeDAO = new LoanPurposeDAO();
        LoanTypeDAO tLoanTypeDAO = new LoanTypeDAO();
        OccupancyTypeDAO tOccupancyTypeDAO = new OccupancyTypeDAO();
        PropTypeDAO tPropTypeDAO = new PropTypeDAO();
        RefiPurposeDAO tRefiPurposeDAO = new RefiPurposeDAO();
        SourceDAO tSourceDAO = new SourceDAO();
        StateDAO tStateDAO = new StateDAO();
        PaymentMethodDAO tPaymentMethodDAO = new PaymentMethodDAO();
        cn.Open();
        ds.BenefitType.MergeTable(tBenefitTypeDAO.GetAll(cn).Tables[0]);
        ds.BenefitType.MergeTable(tBenefitTypeDAO.GetAll(cn).Tables[0]);
        ds.ContactType.MergeTable(tContactTypeDAO.GetAll(cn).Tables[0]);
        ds.CreditRating.MergeTable(tCreditRatingDAO.GetAll(cn).Tables[0]);
        ds.DocumentType.MergeTable(tDocumentTypeDAO.GetAll(cn).Tables[0]);
        ds.EmpStatus.MergeTable(tEmpStatusDAO.GetAll(cn).Tables[0]);
        ds.LenderName.MergeTable(tLenderNameDAO.GetAll(cn).Tables[0]);
        ds.LiabilityBorCobJoint.MergeTable(tLiabilityBorCobJointDAO.GetAll(cn).Tables[0]);
        ds.LiabilityLoanType.MergeTable(tLiabilityLoanTypeDAO.GetAll(cn).Tables[0]);
        ds.LiabilityType.MergeTable(tLiabilityTypeDAO.GetAll(cn).Tables[0]);
        ds.LoanPurpose.MergeTable(tLoanPurposeDAO.GetAll(cn).Tables[0]);
        ds.LoanType.MergeTable(tLoanTypeDAO.GetAll(cn).Tables[0]);
        ds.OccupancyType.MergeTable(tOccupancyTypeDAO.GetAll(cn).Tables[0]);
        ds.PropType.MergeTable(tPropTypeDAO.GetAll(cn).Tables[0]);
        ds.RefiPurpose.MergeTable(tRefiPurposeDAO.GetAll(cn).Tables[0]);
        ds.Source.MergeTable(tSourceDAO.GetAll(cn).Tables[0]);
        ds.State.MergeTable(tStateDAO.GetAll(cn).Tables[0]);
        ds.PaymentMethod.MergeTable(tPaymentMethodDAO.GetAll(cn).Tables[0]);
      }
      catch (Exception e) {
        throw e;
      }
      finally {
        cn.Close();
      }
      ds.AcceptChanges();
      return ds;
    }

    /// <summary>
    /// Dispose has nothing to release, since no instance keeps a connection; each method opens and
    /// closes its own.
    /// </summary>
    public void Dispose() {}
  }
}
