using System; 
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Data.OracleClient;
using VelveDex.Configuration;

namespace VelveDex.LA.DataAccessLayer.Base.DAO
{
	/// <summary>
	/// Home of DAO functionality
	/// </summary>
	partial class ContactTypeDAO_Base : MarshalByRefObject, IDisposable
	{
		#region Extension


		#endregion

		
	}
}
