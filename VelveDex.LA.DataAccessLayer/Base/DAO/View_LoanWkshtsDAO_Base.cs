/*
 * Loads a loan worksheet view into one View_LoanWkshtsDataSet and writes a caller's changes to
 * that set back to the database inside one transaction. Each loader opens a connection from Config
 * and, except the blank loader, fetches a starting set of rows, then walks outward through ID
 * columns (Asset to QuickApp to Contact, then Contact to Liability, LoanWksht, LwGfe, PreApproval
 * and LwOption). Each walk runs one DAO query per row already loaded and merges each result into
 * the matching table. The loaders call AcceptChanges last, so a returned set holds no pending
 * changes until the caller edits it. Persist then deletes child tables first, writes parent tables
 * first, and commits or rolls back the given transaction itself.
 */
using System;
using System.Data;
using System.Data.OracleClient;
using NullableTypes;
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.Common.DataSets.Rows;
using VelveDex.LA.DataAccessLayer.Base.DAO;

namespace VelveDex.LA.DataAccessLayer.Base.DAO 
{
	/// <summary>
	/// Has no fields, so instances carry no state between calls; each method builds its own DAOs,
	/// connection and dataset. Deriving from MarshalByRefObject lets a caller in another
	/// application domain use an instance by reference.
	/// </summary>
	public class View_LoanWkshtsDAO_Base : MarshalByRefObject, IDisposable 
	{
		/// <summary>
		/// Takes the caller's open transaction and ends it here: it commits on success and rolls
		/// back on any exception before rethrowing it, so the caller must not commit or roll back
		/// tx again. It returns the same dataset object it was given.
		/// </summary>
		public virtual View_LoanWkshtsDataSet Persist( View_LoanWkshtsDataSet updates, IDbTransaction tx )
		{
			// With constraints off, the DAOs can work through the tables one at a time while rows
			// in other tables still point at parents that are deleted or not yet written. Nothing
			// in this method turns them back on.
			updates.EnforceConstraints = false;
			try 
			{
				// Object Declarations/Definitions
				ContactDAO contactDAO = new ContactDAO();
				DocumentListDAO documentListDAO = new DocumentListDAO();
				GfeTypeDAO gfeTypeDAO = new GfeTypeDAO();
				LiabilityDAO liabilityDAO = new LiabilityDAO();
				QuickAppDAO quickAppDAO = new QuickAppDAO();
				LoanWkshtDAO loanWkshtDAO = new LoanWkshtDAO();
				LwGfeDAO lwGfeDAO = new LwGfeDAO();
				LwGfeRDAO lwGfeRDAO = new LwGfeRDAO();
				PreApprovalDAO preApprovalDAO = new PreApprovalDAO();
				LwOptionDAO lwOptionDAO = new LwOptionDAO();
				AssetDAO assetDAO = new AssetDAO();
				BenefitListDAO benefitListDAO = new BenefitListDAO();
				EmployerDAO employerDAO = new EmployerDAO();
				// Persists all deletes, child rows before the rows they refer to
				employerDAO.Delete( updates, tx );
				benefitListDAO.Delete( updates, tx );
				assetDAO.Delete( updates, tx );
				// DocumentList is deleted and written here, but no loader in this class fills that
				// table, so its rows reach this method only if the caller adds them.
				documentListDAO.Delete( updates, tx );
				lwOptionDAO.Delete( updates, tx );
				preApprovalDAO.Delete( updates, tx );
				lwGfeRDAO.Delete( updates, tx );
				lwGfeDAO.Delete( updates, tx );
				loanWkshtDAO.Delete( updates, tx );
				quickAppDAO.Delete( updates, tx );
				liabilityDAO.Delete( updates, tx );
				gfeTypeDAO.Delete( updates, tx );
				// Contact goes last because QuickApp, Liability, LwGfe, LwGfeR and LwOption rows
				// point at it through Contact_ID, as the loaders below show.
				contactDAO.Delete( updates, tx );

				// Persists all inserts/updates
				contactDAO.Persist( updates, tx );
				// Setting each DAO local to null after its call changes nothing about what is
				// written; only the order of the Persist calls matters.
				contactDAO = null;
				documentListDAO.Persist( updates, tx );
				documentListDAO = null;
				gfeTypeDAO.Persist( updates, tx );
				gfeTypeDAO = null;
				liabilityDAO.Persist( updates, tx );
				liabilityDAO = null;
				quickAppDAO.Persist( updates, tx );
				quickAppDAO = null;
				loanWkshtDAO.Persist( updates, tx );
				loanWkshtDAO = null;
				lwGfeDAO.Persist( updates, tx );
				lwGfeDAO = null;
				lwGfeRDAO.Persist( updates, tx );
				lwGfeRDAO = null;
				preApprovalDAO.Persist( updates, tx );
				preApprovalDAO = null;
				lwOptionDAO.Persist( updates, tx );
				lwOptionDAO = null;
				assetDAO.Persist( updates, tx );
				assetDAO = null;
				benefitListDAO.Persist( updates, tx );
				benefitListDAO = null;
				employerDAO.Persist( updates, tx );
				employerDAO = null;
				// Commit runs only after all thirteen Persist calls have returned, so a failure in
				// any of them leaves the whole batch to the rollback below.
				tx.Commit();
			}
			catch( Exception e ) 
			{
				// Runs for any exception, including one thrown by Commit itself, and the same
				// exception object is then passed on to the caller.
				tx.Rollback();
				throw e;
			}

			// Reached only after Commit succeeds; the returned set is the object that came in,
			// with its row states as the DAOs left them.
			return updates;
		}


		/// <summary>
		/// Opens its own connection and transaction and hands them to the overload above, which
		/// commits or rolls back. Leaving the using block then disposes the connection whichever
		/// way that went.
		/// </summary>
		public virtual View_LoanWkshtsDataSet Persist( View_LoanWkshtsDataSet updates )
		{
			using ( IDbConnection conn = Config.GetConnection() ) 
			{
				conn.Open();
				IDbTransaction tx = conn.BeginTransaction();
				return Persist( updates, tx  );
			}
		}

		/// <summary>
		/// Returns a set whose only filled table is GfeType, holding every row GfeTypeDAO.GetAll
		/// returns. Every other table is empty.
		/// </summary>
		public virtual View_LoanWkshtsDataSet GetBlankWithLookupData()
		{
			View_LoanWkshtsDataSet viewDataSet = new View_LoanWkshtsDataSet();
			viewDataSet.EnforceConstraints = false;

			// This connection is not in a using block; the finally below closes it after success
			// or failure.
			IDbConnection conn = Config.GetConnection();
			try 
			{
				conn.Open();
				DataSet getAll_GfeType_COMMAND  = new GfeTypeDAO().GetAll(conn);
				viewDataSet.GfeType.MergeTable( getAll_GfeType_COMMAND.Tables[0] );
			}
			catch( Exception e ) 
			{
				throw e;
			}
			finally
			{
				conn.Close();
			}
			// Marks every merged row unchanged, so the lookup rows carry no pending insert state
			// into a later Persist. It runs only when loading succeeded, because an exception
			// leaves the method before this line.
			viewDataSet.AcceptChanges();

			return viewDataSet;
		}

		/// <summary>
		/// ID goes to AssetDAO.GetByID, so it selects Asset rows, and the rest of the view is found
		/// from them. Each loop reads a table filled by an earlier step, so moving a loop above the
		/// one that fills its source table would leave it iterating an empty table. Example: an
		/// asset with QuickApp_ID 7 loads quick app 7, then its BenefitList and Employer rows, then
		/// quick app 7's contact, then that contact's Liability, LoanWksht, LwGfe, PreApproval and
		/// LwOption rows.
		/// </summary>
		public virtual View_LoanWkshtsDataSet GetByID( System.Int32 ID )
		{
			View_LoanWkshtsDataSet viewDataSet = new View_LoanWkshtsDataSet();
			viewDataSet.EnforceConstraints = false;

			IDbConnection conn = Config.GetConnection();
			try 
			{
				conn.Open();


				DataSet getByID_Asset_COMMAND  = new AssetDAO().GetByID(ID , conn);
				viewDataSet.Asset.MergeTable( getByID_Asset_COMMAND.Tables[0] );


				// A new DAO and one query are made per row. Two assets with the same QuickApp_ID
				// request that quick app twice; what MergeTable does with the repeat is decided in
				// the dataset, not here.
				foreach( AssetRow assetRow in viewDataSet.Asset.Rows )
				{
					DataSet getByID_COMMAND  = new QuickAppDAO().GetByID(assetRow.QuickApp_ID , conn);
					viewDataSet.QuickApp.MergeTable( getByID_COMMAND.Tables[0] );
				}



				foreach( QuickAppRow quickAppRow in viewDataSet.QuickApp.Rows )
				{
					DataSet getAllByQuickApp_ID_COMMAND  = new BenefitListDAO().GetAllByQuickApp_ID(quickAppRow.ID , conn);
					viewDataSet.BenefitList.MergeTable( getAllByQuickApp_ID_COMMAND.Tables[0] );
				}



				foreach( QuickAppRow quickAppRow in viewDataSet.QuickApp.Rows )
				{
					DataSet getAllByQuickApp_ID_COMMAND  = new EmployerDAO().GetAllByQuickApp_ID(quickAppRow.ID , conn);
					viewDataSet.Employer.MergeTable( getAllByQuickApp_ID_COMMAND.Tables[0] );
				}



				// Only the contacts of quick apps reached from the asset are loaded, and every
				// per-contact table below is limited to them.
				foreach( QuickAppRow quickAppRow in viewDataSet.QuickApp.Rows )
				{
					DataSet getByID_COMMAND  = new ContactDAO().GetByID(quickAppRow.Contact_ID , conn);
					viewDataSet.Contact.MergeTable( getByID_COMMAND.Tables[0] );
				}



				foreach( ContactRow contactRow in viewDataSet.Contact.Rows )
				{
					DataSet getAllByContact_ID_COMMAND  = new LiabilityDAO().GetAllByContact_ID(contactRow.ID , conn);
					viewDataSet.Liability.MergeTable( getAllByContact_ID_COMMAND.Tables[0] );
				}



				foreach( ContactRow contactRow in viewDataSet.Contact.Rows )
				{
					DataSet getAllByContact_ID_COMMAND  = new LoanWkshtDAO().GetAllByContact_ID(contactRow.ID , conn);
					viewDataSet.LoanWksht.MergeTable( getAllByContact_ID_COMMAND.Tables[0] );
				}



				foreach( ContactRow contactRow in viewDataSet.Contact.Rows )
				{
					DataSet getAllByContact_ID_COMMAND  = new LwGfeDAO().GetAllByContact_ID(contactRow.ID , conn);
					viewDataSet.LwGfe.MergeTable( getAllByContact_ID_COMMAND.Tables[0] );
				}


				// At this point GfeType holds only the types referenced by loaded LwGfe rows, so
				// the next loop fetches LwGfeR rows for those types only.
				foreach( LwGfeRow lwGfeRow in viewDataSet.LwGfe.Rows )
				{
					DataSet getByID_COMMAND  = new GfeTypeDAO().GetByID(lwGfeRow.GfeType_ID , conn);
					viewDataSet.GfeType.MergeTable( getByID_COMMAND.Tables[0] );
				}



				foreach( GfeTypeRow gfeTypeRow in viewDataSet.GfeType.Rows )
				{
					DataSet getAllByGfeType_ID_COMMAND  = new LwGfeRDAO().GetAllByGfeType_ID(gfeTypeRow.ID , conn);
					viewDataSet.LwGfeR.MergeTable( getAllByGfeType_ID_COMMAND.Tables[0] );
				}



				foreach( ContactRow contactRow in viewDataSet.Contact.Rows )
				{
					DataSet getAllByContact_ID_COMMAND  = new PreApprovalDAO().GetAllByContact_ID(contactRow.ID , conn);
					viewDataSet.PreApproval.MergeTable( getAllByContact_ID_COMMAND.Tables[0] );
				}



				foreach( ContactRow contactRow in viewDataSet.Contact.Rows )
				{
					DataSet getAllByContact_ID_COMMAND  = new LwOptionDAO().GetAllByContact_ID(contactRow.ID , conn);
					viewDataSet.LwOption.MergeTable( getAllByContact_ID_COMMAND.Tables[0] );
				}


				// The full GfeType list is merged after the walk, so types added only here get no
				// LwGfeR rows. If no asset matches ID, every loop above runs zero times and the
				// returned set holds just these GfeType rows.
				DataSet getAll_GfeType_COMMAND  = new GfeTypeDAO().GetAll(conn);
				viewDataSet.GfeType.MergeTable( getAll_GfeType_COMMAND.Tables[0] );
			}
			catch( Exception e ) 
			{
				throw e;
			}
			finally
			{
				conn.Close();
			}
			// Runs only when every query succeeded; loaded rows then count as unchanged, so a
			// later Persist sends only the caller's own edits.
			viewDataSet.AcceptChanges();

			return viewDataSet;
		}

		/// <summary>
		/// Follows the same walk as GetByID, but starts from every row AssetDAO.GetAll returns. The
		/// number of queries therefore grows with the whole Asset table: one per asset for
		/// QuickApp, then one per quick app and one per contact for each child table.
		/// </summary>
		public virtual View_LoanWkshtsDataSet GetAllAssets()
		{
			View_LoanWkshtsDataSet viewDataSet = new View_LoanWkshtsDataSet();
			viewDataSet.EnforceConstraints = false;

			IDbConnection conn = Config.GetConnection();
			try 
			{
				conn.Open();

				DataSet getAll_Asset_COMMAND  = new AssetDAO().GetAll(conn);
				viewDataSet.Asset.MergeTable( getAll_Asset_COMMAND.Tables[0] );
				foreach( AssetRow assetRow in viewDataSet.Asset.Rows )
				{
					DataSet getByID_COMMAND  = new QuickAppDAO().GetByID(assetRow.QuickApp_ID , conn);
					viewDataSet.QuickApp.MergeTable( getByID_COMMAND.Tables[0] );
				}


				foreach( QuickAppRow quickAppRow in viewDataSet.QuickApp.Rows )
				{
					DataSet getAllByQuickApp_ID_COMMAND  = new BenefitListDAO().GetAllByQuickApp_ID(quickAppRow.ID , conn);
					viewDataSet.BenefitList.MergeTable( getAllByQuickApp_ID_COMMAND.Tables[0] );
				}


				foreach( QuickAppRow quickAppRow in viewDataSet.QuickApp.Rows )
				{
					DataSet getAllByQuickApp_ID_COMMAND  = new EmployerDAO().GetAllByQuickApp_ID(quickAppRow.ID , conn);
					viewDataSet.Employer.MergeTable( getAllByQuickApp_ID_COMMAND.Tables[0] );
				}


				foreach( QuickAppRow quickAppRow in viewDataSet.QuickApp.Rows )
				{
					DataSet getByID_COMMAND  = new ContactDAO().GetByID(quickAppRow.Contact_ID , conn);
					viewDataSet.Contact.MergeTable( getByID_COMMAND.Tables[0] );
				}


				foreach( ContactRow contactRow in viewDataSet.Contact.Rows )
				{
					DataSet getAllByContact_ID_COMMAND  = new LiabilityDAO().GetAllByContact_ID(contactRow.ID , conn);
					viewDataSet.Liability.MergeTable( getAllByContact_ID_COMMAND.Tables[0] );
				}


				foreach( ContactRow contactRow in viewDataSet.Contact.Rows )
				{
					DataSet getAllByContact_ID_COMMAND  = new LoanWkshtDAO().GetAllByContact_ID(contactRow.ID , conn);
					viewDataSet.LoanWksht.MergeTable( getAllByContact_ID_COMMAND.Tables[0] );
				}


				foreach( ContactRow contactRow in viewDataSet.Contact.Rows )
				{
					DataSet getAllByContact_ID_COMMAND  = new LwGfeDAO().GetAllByContact_ID(contactRow.ID , conn);
					viewDataSet.LwGfe.MergeTable( getAllByContact_ID_COMMAND.Tables[0] );
				}


				foreach( LwGfeRow lwGfeRow in viewDataSet.LwGfe.Rows )
				{
					DataSet getByID_COMMAND  = new GfeTypeDAO().GetByID(lwGfeRow.GfeType_ID , conn);
					viewDataSet.GfeType.MergeTable( getByID_COMMAND.Tables[0] );
				}


				foreach( GfeTypeRow gfeTypeRow in viewDataSet.GfeType.Rows )
				{
					DataSet getAllByGfeType_ID_COMMAND  = new LwGfeRDAO().GetAllByGfeType_ID(gfeTypeRow.ID , conn);
					viewDataSet.LwGfeR.MergeTable( getAllByGfeType_ID_COMMAND.Tables[0] );
				}


				foreach( ContactRow contactRow in viewDataSet.Contact.Rows )
				{
					DataSet getAllByContact_ID_COMMAND  = new PreApprovalDAO().GetAllByContact_ID(contactRow.ID , conn);
					viewDataSet.PreApproval.MergeTable( getAllByContact_ID_COMMAND.Tables[0] );
				}


				foreach( ContactRow contactRow in viewDataSet.Contact.Rows )
				{
					DataSet getAllByContact_ID_COMMAND  = new LwOptionDAO().GetAllByContact_ID(contactRow.ID , conn);
					viewDataSet.LwOption.MergeTable( getAllByContact_ID_COMMAND.Tables[0] );
				}


				// As in GetByID, the full GfeType list arrives after LwGfeR was fetched, so types
				// added here get no LwGfeR rows.
				DataSet getAll_GfeType_COMMAND  = new GfeTypeDAO().GetAll(conn);
				viewDataSet.GfeType.MergeTable( getAll_GfeType_COMMAND.Tables[0] );
			}
			catch( Exception e ) 
			{
				throw e;
			}
			finally
			{
				conn.Close();
			}
			viewDataSet.AcceptChanges();

			return viewDataSet;
		}

		/// <summary>
		/// Starts from the liabilities matching LiabilityType_ID_Match and walks to their contacts,
		/// then to each contact's other rows. Liability keeps only the matched rows, because
		/// liabilities of the same contacts with other types are never fetched. Unlike GetByID,
		/// this method does not merge the full GfeType list at the end.
		/// </summary>
		public virtual View_LoanWkshtsDataSet ByLiabilityType_Liability(System.Int32 LiabilityType_ID_Match)
		{
			View_LoanWkshtsDataSet viewDataSet = new View_LoanWkshtsDataSet();
			viewDataSet.EnforceConstraints = false;

			// The finally closes the connection, and leaving the using block disposes it;
			// AcceptChanges runs after both.
			using ( IDbConnection conn = Config.GetConnection() ) 
			{
				try 
				{
					conn.Open();
					// Called without conn, unlike every other query in this method.
					LiabilityDataSet __liabilityDataSet  = new LiabilityDAO().ByLiabilityType_Liability(LiabilityType_ID_Match );
					viewDataSet.Liability.MergeTable( __liabilityDataSet.Liability );


					foreach( LiabilityRow liabilityRow in viewDataSet.Liability.Rows )
					{
						DataSet getByID_COMMAND  = new ContactDAO().GetByID(liabilityRow.Contact_ID , conn);
						viewDataSet.Contact.MergeTable( getByID_COMMAND.Tables[0] );
					}


					foreach( ContactRow contactRow in viewDataSet.Contact.Rows )
					{
						// QuickApp is reached from the contact here, not from an asset, so every
						// quick app of each contact is loaded. Asset is then filled from those
						// quick apps.
						DataSet getAllByContact_ID_COMMAND  = new QuickAppDAO().GetAllByContact_ID(contactRow.ID , conn);
						viewDataSet.QuickApp.MergeTable( getAllByContact_ID_COMMAND.Tables[0] );
					}


					foreach( QuickAppRow quickAppRow in viewDataSet.QuickApp.Rows )
					{
						DataSet getAllByQuickApp_ID_COMMAND  = new AssetDAO().GetAllByQuickApp_ID(quickAppRow.ID , conn);
						viewDataSet.Asset.MergeTable( getAllByQuickApp_ID_COMMAND.Tables[0] );
					}


					foreach( QuickAppRow quickAppRow in viewDataSet.QuickApp.Rows )
					{
						DataSet getAllByQuickApp_ID_COMMAND  = new BenefitListDAO().GetAllByQuickApp_ID(quickAppRow.ID , conn);
						viewDataSet.BenefitList.MergeTable( getAllByQuickApp_ID_COMMAND.Tables[0] );
					}


					foreach( QuickAppRow quickAppRow in viewDataSet.QuickApp.Rows )
					{
						DataSet getAllByQuickApp_ID_COMMAND  = new EmployerDAO().GetAllByQuickApp_ID(quickAppRow.ID , conn);
						viewDataSet.Employer.MergeTable( getAllByQuickApp_ID_COMMAND.Tables[0] );
					}


					foreach( ContactRow contactRow in viewDataSet.Contact.Rows )
					{
						DataSet getAllByContact_ID_COMMAND  = new LoanWkshtDAO().GetAllByContact_ID(contactRow.ID , conn);
						viewDataSet.LoanWksht.MergeTable( getAllByContact_ID_COMMAND.Tables[0] );
					}


					foreach( ContactRow contactRow in viewDataSet.Contact.Rows )
					{
						DataSet getAllByContact_ID_COMMAND  = new LwGfeDAO().GetAllByContact_ID(contactRow.ID , conn);
						viewDataSet.LwGfe.MergeTable( getAllByContact_ID_COMMAND.Tables[0] );
					}


					foreach( LwGfeRow lwGfeRow in viewDataSet.LwGfe.Rows )
					{
						DataSet getByID_COMMAND  = new GfeTypeDAO().GetByID(lwGfeRow.GfeType_ID , conn);
						viewDataSet.GfeType.MergeTable( getByID_COMMAND.Tables[0] );
					}


					foreach( GfeTypeRow gfeTypeRow in viewDataSet.GfeType.Rows )
					{
						DataSet getAllByGfeType_ID_COMMAND  = new LwGfeRDAO().GetAllByGfeType_ID(gfeTypeRow.ID , conn);
						viewDataSet.LwGfeR.MergeTable( getAllByGfeType_ID_COMMAND.Tables[0] );
					}


					foreach( ContactRow contactRow in viewDataSet.Contact.Rows )
					{
						DataSet getAllByContact_ID_COMMAND  = new PreApprovalDAO().GetAllByContact_ID(contactRow.ID , conn);
						viewDataSet.PreApproval.MergeTable( getAllByContact_ID_COMMAND.Tables[0] );
					}


					foreach( ContactRow contactRow in viewDataSet.Contact.Rows )
					{
						DataSet getAllByContact_ID_COMMAND  = new LwOptionDAO().GetAllByContact_ID(contactRow.ID , conn);
						viewDataSet.LwOption.MergeTable( getAllByContact_ID_COMMAND.Tables[0] );
					}
				}
				catch( Exception e ) 
				{
					throw e;
				}
				finally
				{
					conn.Close();
				}
			}
			viewDataSet.AcceptChanges();

			return viewDataSet;
		}

		/// <summary>
		/// Starts from LwGfe rows with GfeType_ID_Match. LwGfe keeps only those rows, since it is
		/// not fetched again per contact. LwGfeR, by contrast, is fetched per contact, so it holds
		/// all of each contact's LwGfeR rows whatever their type.
		/// </summary>
		public virtual View_LoanWkshtsDataSet ByGfeType_LwGfe(System.Int32 GfeType_ID_Match)
		{
			View_LoanWkshtsDataSet viewDataSet = new View_LoanWkshtsDataSet();
			viewDataSet.EnforceConstraints = false;

			using ( IDbConnection conn = Config.GetConnection() ) 
			{
				try 
				{
					conn.Open();
					LwGfeDataSet __lwGfeDataSet  = new LwGfeDAO().ByGfeType_LwGfe(GfeType_ID_Match );
					viewDataSet.LwGfe.MergeTable( __lwGfeDataSet.LwGfe );


					foreach( LwGfeRow lwGfeRow in viewDataSet.LwGfe.Rows )
					{
						DataSet getByID_COMMAND  = new ContactDAO().GetByID(lwGfeRow.Contact_ID , conn);
						// Several matched rows can share one Contact_ID, which sends the same
						// contact query once per row.
						viewDataSet.Contact.MergeTable( getByID_COMMAND.Tables[0] );
					}


					foreach( ContactRow contactRow in viewDataSet.Contact.Rows )
					{
						DataSet getAllByContact_ID_COMMAND  = new LiabilityDAO().GetAllByContact_ID(contactRow.ID , conn);
						viewDataSet.Liability.MergeTable( getAllByContact_ID_COMMAND.Tables[0] );
					}


					foreach( ContactRow contactRow in viewDataSet.Contact.Rows )
					{
						DataSet getAllByContact_ID_COMMAND  = new QuickAppDAO().GetAllByContact_ID(contactRow.ID , conn);
						viewDataSet.QuickApp.MergeTable( getAllByContact_ID_COMMAND.Tables[0] );
					}


					foreach( QuickAppRow quickAppRow in viewDataSet.QuickApp.Rows )
					{
						DataSet getAllByQuickApp_ID_COMMAND  = new AssetDAO().GetAllByQuickApp_ID(quickAppRow.ID , conn);
						viewDataSet.Asset.MergeTable( getAllByQuickApp_ID_COMMAND.Tables[0] );
					}


					foreach( QuickAppRow quickAppRow in viewDataSet.QuickApp.Rows )
					{
						DataSet getAllByQuickApp_ID_COMMAND  = new BenefitListDAO().GetAllByQuickApp_ID(quickAppRow.ID , conn);
						viewDataSet.BenefitList.MergeTable( getAllByQuickApp_ID_COMMAND.Tables[0] );
					}


					foreach( QuickAppRow quickAppRow in viewDataSet.QuickApp.Rows )
					{
						DataSet getAllByQuickApp_ID_COMMAND  = new EmployerDAO().GetAllByQuickApp_ID(quickAppRow.ID , conn);
						viewDataSet.Employer.MergeTable( getAllByQuickApp_ID_COMMAND.Tables[0] );
					}


					foreach( ContactRow contactRow in viewDataSet.Contact.Rows )
					{
						DataSet getAllByContact_ID_COMMAND  = new LoanWkshtDAO().GetAllByContact_ID(contactRow.ID , conn);
						viewDataSet.LoanWksht.MergeTable( getAllByContact_ID_COMMAND.Tables[0] );
					}


					foreach( ContactRow contactRow in viewDataSet.Contact.Rows )
					{
						DataSet getAllByContact_ID_COMMAND  = new LwGfeRDAO().GetAllByContact_ID(contactRow.ID , conn);
						viewDataSet.LwGfeR.MergeTable( getAllByContact_ID_COMMAND.Tables[0] );
					}


					// GfeType is filled twice in this method: here from the LwGfeR rows and at the
					// end from the matched LwGfe rows. It therefore covers the types referenced by
					// both tables.
					foreach( LwGfeRRow lwGfeRRow in viewDataSet.LwGfeR.Rows )
					{
						DataSet getByID_COMMAND  = new GfeTypeDAO().GetByID(lwGfeRRow.GfeType_ID , conn);
						viewDataSet.GfeType.MergeTable( getByID_COMMAND.Tables[0] );
					}


					foreach( ContactRow contactRow in viewDataSet.Contact.Rows )
					{
						DataSet getAllByContact_ID_COMMAND  = new PreApprovalDAO().GetAllByContact_ID(contactRow.ID , conn);
						viewDataSet.PreApproval.MergeTable( getAllByContact_ID_COMMAND.Tables[0] );
					}


					foreach( ContactRow contactRow in viewDataSet.Contact.Rows )
					{
						DataSet getAllByContact_ID_COMMAND  = new LwOptionDAO().GetAllByContact_ID(contactRow.ID , conn);
						viewDataSet.LwOption.MergeTable( getAllByContact_ID_COMMAND.Tables[0] );
					}

					// Reads the LwGfe rows from the first step; GfeType was not filled from them
					// earlier in this method.
					foreach( LwGfeRow lwGfeRow in viewDataSet.LwGfe.Rows )
					{
						DataSet getByID_COMMAND  = new GfeTypeDAO().GetByID(lwGfeRow.GfeType_ID , conn);
						viewDataSet.GfeType.MergeTable( getByID_COMMAND.Tables[0] );
					}
				}
				catch( Exception e ) 
				{
					throw e;
				}
				finally
				{
					conn.Close();
				}
			}
			viewDataSet.AcceptChanges();

			return viewDataSet;
		}

		/// <summary>
		/// Mirrors ByGfeType_LwGfe. LwGfeR keeps only the rows matching GfeType_ID_Match, while
		/// LwGfe is fetched per contact and so holds all of each contact's LwGfe rows.
		/// </summary>
		public virtual View_LoanWkshtsDataSet ByGfeType_LwGfeR(System.Int32 GfeType_ID_Match)
		{
			View_LoanWkshtsDataSet viewDataSet = new View_LoanWkshtsDataSet();
			viewDataSet.EnforceConstraints = false;

			using ( IDbConnection conn = Config.GetConnection() ) 
			{
				try 
				{
					conn.Open();
					LwGfeRDataSet __lwGfeRDataSet  = new LwGfeRDAO().ByGfeType_LwGfeR(GfeType_ID_Match );
					viewDataSet.LwGfeR.MergeTable( __lwGfeRDataSet.LwGfeR );


					foreach( LwGfeRRow lwGfeRRow in viewDataSet.LwGfeR.Rows )
					{
						DataSet getByID_COMMAND  = new ContactDAO().GetByID(lwGfeRRow.Contact_ID , conn);
						viewDataSet.Contact.MergeTable( getByID_COMMAND.Tables[0] );
					}


					foreach( ContactRow contactRow in viewDataSet.Contact.Rows )
					{
						DataSet getAllByContact_ID_COMMAND  = new LiabilityDAO().GetAllByContact_ID(contactRow.ID , conn);
						viewDataSet.Liability.MergeTable( getAllByContact_ID_COMMAND.Tables[0] );
					}


					foreach( ContactRow contactRow in viewDataSet.Contact.Rows )
					{
						DataSet getAllByContact_ID_COMMAND  = new QuickAppDAO().GetAllByContact_ID(contactRow.ID , conn);
						viewDataSet.QuickApp.MergeTable( getAllByContact_ID_COMMAND.Tables[0] );
					}


					foreach( QuickAppRow quickAppRow in viewDataSet.QuickApp.Rows )
					{
						DataSet getAllByQuickApp_ID_COMMAND  = new AssetDAO().GetAllByQuickApp_ID(quickAppRow.ID , conn);
						viewDataSet.Asset.MergeTable( getAllByQuickApp_ID_COMMAND.Tables[0] );
					}


					foreach( QuickAppRow quickAppRow in viewDataSet.QuickApp.Rows )
					{
						DataSet getAllByQuickApp_ID_COMMAND  = new BenefitListDAO().GetAllByQuickApp_ID(quickAppRow.ID , conn);
						viewDataSet.BenefitList.MergeTable( getAllByQuickApp_ID_COMMAND.Tables[0] );
					}


					foreach( QuickAppRow quickAppRow in viewDataSet.QuickApp.Rows )
					{
						DataSet getAllByQuickApp_ID_COMMAND  = new EmployerDAO().GetAllByQuickApp_ID(quickAppRow.ID , conn);
						viewDataSet.Employer.MergeTable( getAllByQuickApp_ID_COMMAND.Tables[0] );
					}


					foreach( ContactRow contactRow in viewDataSet.Contact.Rows )
					{
						DataSet getAllByContact_ID_COMMAND  = new LoanWkshtDAO().GetAllByContact_ID(contactRow.ID , conn);
						viewDataSet.LoanWksht.MergeTable( getAllByContact_ID_COMMAND.Tables[0] );
					}


					foreach( ContactRow contactRow in viewDataSet.Contact.Rows )
					{
						DataSet getAllByContact_ID_COMMAND  = new LwGfeDAO().GetAllByContact_ID(contactRow.ID , conn);
						viewDataSet.LwGfe.MergeTable( getAllByContact_ID_COMMAND.Tables[0] );
					}


					foreach( LwGfeRow lwGfeRow in viewDataSet.LwGfe.Rows )
					{
						DataSet getByID_COMMAND  = new GfeTypeDAO().GetByID(lwGfeRow.GfeType_ID , conn);
						viewDataSet.GfeType.MergeTable( getByID_COMMAND.Tables[0] );
					}


					foreach( ContactRow contactRow in viewDataSet.Contact.Rows )
					{
						DataSet getAllByContact_ID_COMMAND  = new PreApprovalDAO().GetAllByContact_ID(contactRow.ID , conn);
						viewDataSet.PreApproval.MergeTable( getAllByContact_ID_COMMAND.Tables[0] );
					}


					foreach( ContactRow contactRow in viewDataSet.Contact.Rows )
					{
						DataSet getAllByContact_ID_COMMAND  = new LwOptionDAO().GetAllByContact_ID(contactRow.ID , conn);
						viewDataSet.LwOption.MergeTable( getAllByContact_ID_COMMAND.Tables[0] );
					}

					// Adds the types referenced by the matched LwGfeR rows, which can differ from
					// those the LwGfe loop above brought in.
					foreach( LwGfeRRow lwGfeRRow in viewDataSet.LwGfeR.Rows )
					{
						DataSet getByID_COMMAND  = new GfeTypeDAO().GetByID(lwGfeRRow.GfeType_ID , conn);
						viewDataSet.GfeType.MergeTable( getByID_COMMAND.Tables[0] );
					}
				}
				catch( Exception e ) 
				{
					throw e;
				}
				finally
				{
					conn.Close();
				}
			}
			viewDataSet.AcceptChanges();

			return viewDataSet;
		}

		/// <summary>
		/// Starts from LwOption rows whose option number equals Option_Num_Match. LwOption is not
		/// fetched again per contact, so other options of the same contacts are absent. LwGfeR is
		/// fetched from the GfeType rows found through LwGfe, as in GetByID.
		/// </summary>
		public virtual View_LoanWkshtsDataSet ByOptionNum_LwOption(System.Int32 Option_Num_Match)
		{
			View_LoanWkshtsDataSet viewDataSet = new View_LoanWkshtsDataSet();
			viewDataSet.EnforceConstraints = false;

			using ( IDbConnection conn = Config.GetConnection() ) 
			{
				try 
				{
					conn.Open();
					LwOptionDataSet __lwOptionDataSet  = new LwOptionDAO().ByOptionNum_LwOption(Option_Num_Match );
					viewDataSet.LwOption.MergeTable( __lwOptionDataSet.LwOption );


					foreach( LwOptionRow lwOptionRow in viewDataSet.LwOption.Rows )
					{
						DataSet getByID_COMMAND  = new ContactDAO().GetByID(lwOptionRow.Contact_ID , conn);
						viewDataSet.Contact.MergeTable( getByID_COMMAND.Tables[0] );
					}


					foreach( ContactRow contactRow in viewDataSet.Contact.Rows )
					{
						DataSet getAllByContact_ID_COMMAND  = new LiabilityDAO().GetAllByContact_ID(contactRow.ID , conn);
						viewDataSet.Liability.MergeTable( getAllByContact_ID_COMMAND.Tables[0] );
					}


					foreach( ContactRow contactRow in viewDataSet.Contact.Rows )
					{
						DataSet getAllByContact_ID_COMMAND  = new QuickAppDAO().GetAllByContact_ID(contactRow.ID , conn);
						viewDataSet.QuickApp.MergeTable( getAllByContact_ID_COMMAND.Tables[0] );
					}


					foreach( QuickAppRow quickAppRow in viewDataSet.QuickApp.Rows )
					{
						DataSet getAllByQuickApp_ID_COMMAND  = new AssetDAO().GetAllByQuickApp_ID(quickAppRow.ID , conn);
						viewDataSet.Asset.MergeTable( getAllByQuickApp_ID_COMMAND.Tables[0] );
					}


					foreach( QuickAppRow quickAppRow in viewDataSet.QuickApp.Rows )
					{
						DataSet getAllByQuickApp_ID_COMMAND  = new BenefitListDAO().GetAllByQuickApp_ID(quickAppRow.ID , conn);
						viewDataSet.BenefitList.MergeTable( getAllByQuickApp_ID_COMMAND.Tables[0] );
					}


					foreach( QuickAppRow quickAppRow in viewDataSet.QuickApp.Rows )
					{
						DataSet getAllByQuickApp_ID_COMMAND  = new EmployerDAO().GetAllByQuickApp_ID(quickAppRow.ID , conn);
						viewDataSet.Employer.MergeTable( getAllByQuickApp_ID_COMMAND.Tables[0] );
					}


					foreach( ContactRow contactRow in viewDataSet.Contact.Rows )
					{
						DataSet getAllByContact_ID_COMMAND  = new LoanWkshtDAO().GetAllByContact_ID(contactRow.ID , conn);
						viewDataSet.LoanWksht.MergeTable( getAllByContact_ID_COMMAND.Tables[0] );
					}


					foreach( ContactRow contactRow in viewDataSet.Contact.Rows )
					{
						DataSet getAllByContact_ID_COMMAND  = new LwGfeDAO().GetAllByContact_ID(contactRow.ID , conn);
						viewDataSet.LwGfe.MergeTable( getAllByContact_ID_COMMAND.Tables[0] );
					}


					foreach( LwGfeRow lwGfeRow in viewDataSet.LwGfe.Rows )
					{
						DataSet getByID_COMMAND  = new GfeTypeDAO().GetByID(lwGfeRow.GfeType_ID , conn);
						viewDataSet.GfeType.MergeTable( getByID_COMMAND.Tables[0] );
					}


					foreach( GfeTypeRow gfeTypeRow in viewDataSet.GfeType.Rows )
					{
						DataSet getAllByGfeType_ID_COMMAND  = new LwGfeRDAO().GetAllByGfeType_ID(gfeTypeRow.ID , conn);
						viewDataSet.LwGfeR.MergeTable( getAllByGfeType_ID_COMMAND.Tables[0] );
					}


					foreach( ContactRow contactRow in viewDataSet.Contact.Rows )
					{
						DataSet getAllByContact_ID_COMMAND  = new PreApprovalDAO().GetAllByContact_ID(contactRow.ID , conn);
						viewDataSet.PreApproval.MergeTable( getAllByContact_ID_COMMAND.Tables[0] );
					}
				}
				catch( Exception e ) 
				{
					throw e;
				}
				finally
				{
					conn.Close();
				}
			}
			viewDataSet.AcceptChanges();

			return viewDataSet;
		}

		/// <summary>
		/// Empty because the class holds nothing to release. A using block around an instance frees
		/// no connection, since each method opens and closes its own.
		/// </summary>
		public void Dispose() {}

   
  }
}
