/*
 * Lookup over the DocumentType column: GetLookupPrimaryKey turns a value into its row ID by a
 * filtered Select, and GetLookupValue turns an ID into text through the default view sorted on the
 * primary key.
 */
using System;
using System.Data;
using System.Reflection;
using NullableTypes;
using VelveDex.LA.Common.Base.DataSets.Tables;

namespace VelveDex.LA.Common.DataSets.Tables {
	/// <summary>
	/// Represents the strongly named DataTable class.
	/// </summary>
	public class DocumentTypeTable: DocumentTypeTable_Base, ILookup {
		/// <summary>
		/// Default Contructor
		/// </summary>
		internal DocumentTypeTable() {
		}

		/// <summary>
		/// Default copy Contructor
		/// </summary>
		internal DocumentTypeTable(DataTable table) : base(table) {
		}

		/// <summary>
		/// Create Instance for DataTable
		/// </summary>
		protected override DataTable CreateInstance() {
			// Clone and Copy call this, so copies stay DocumentTypeTable with its lookups.
			return new DocumentTypeTable();
		}

		public int GetLookupPrimaryKey(object val) { 
			string str = null;
			if (val is string) {
				str = val.ToString();
			} else {
				Type type = DocumentType.DataType;
				MethodInfo method = type.GetMethod("Parse", new Type[] { Type.GetType("System.String") });
				// Non-string input goes through the column type's static Parse(string) on its
				// text, and the result's text is searched; with no such Parse, str stays null and
				// the filter becomes DocumentType=''.
				if (method != null) {
					str = method.Invoke(type, new object[] { val.ToString() }).ToString();
				}
			}
			// Quotes are doubled for the filter syntax, so A'B is matched as 'A''B'.
			if (str != null)
				str = str.Replace("'", "''");
			Rows.DocumentTypeRow[] rows = (Rows.DocumentTypeRow[]) Select("DocumentType='" + str + "'");
			// Duplicates give the first row's ID; no match gives -1.
			if (rows.Length > 0)
				return rows[0].ID;
			else
				return -1;
		}

		public string GetLookupValue(int pk) {
			if (!this.DefaultView.ApplyDefaultSort) this.DefaultView.ApplyDefaultSort = true;
			DataColumn col = this.DocumentType;
			// Find needs the default primary-key sort applied above; a pk missing from the table
			// makes Find return -1, and the view indexer throws on it.
			int idx = this.Rows.IndexOf(this.DefaultView[this.DefaultView.Find(pk)].Row);
			if (this.Rows[idx][col] != System.DBNull.Value) {
				Type type = (Type) col.DataType;
				if (type.FullName == "System.String") {
					return this.Rows[idx][col].ToString();
				}
				MethodInfo method = type.GetMethod("Parse", new Type[] { Type.GetType("System.String") });
				if (method != null) {
					return method.Invoke(type, new object[] { this.Rows[idx][col].ToString() }).ToString();
				}
			}
			// Null is returned for a DBNull cell or a non-string type with no Parse(string).
			return null;
		}
	}
}
