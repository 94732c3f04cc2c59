using VelveDex.RF.DataAccessLayer.Base.DAO;

namespace VelveDex.RF.DataAccessLayer
{
	/// Summary description for FilesDAO.
	public class FilesDAO : FilesDAO_Base
	{
		/// <summary>
		/// Data access is inherited from FilesDAO_Base; this class adds nothing.
		/// </summary>
		public FilesDAO()
		{
		}
	}
}
