/*
 * Tests the LA and RF versions of a view data set that holds predefined types and the field rows
 * pointing at them, saved together by the view BR's Persist. New types are given IDs in the data
 * set, and the fields link to those IDs. After Persist, each test finds the types again by their
 * unique SystemType to learn the database IDs. The tests then check, update and delete through the
 * separate field and type BRs. One test shows that a failing Persist saves no part of the set.
 */
using System.Linq;
using LA = VelveDex.LA;
using RF = VelveDex.RF;
using Xunit;

namespace VelveDex.Tests
{
	[Collection("Database")]
	public class SyncCalyxTests
	{
		/// <summary>
		/// Builds an LA type row with fixed CSharpType, ByteSize and Signed. It returns the row,
		/// whose pre-save ID the field rows link to. The tests expect that link to follow the type
		/// to its saved ID.
		/// </summary>
		private static LA.Common.DataSets.Rows.PredefinedTypeRow AddType(LA.Common.DataSets.View_SyncCalyxDataSet ds, string systemType)
		{
			LA.Common.DataSets.Rows.PredefinedTypeRow row = ds.PredefinedType.NewPredefinedTypeRow();
			row.SystemType = systemType;
			row.CSharpType = "System.String";
			row.ByteSize = 50;
			row.Signed = false;
			ds.PredefinedType.AddRow(row);
			return row;
		}

		/// <summary>
		/// Every LA field targets DsTable Contact with IsLookup false; the RF overload below
		/// targets Files with IsOneToOne set instead.
		/// </summary>
		private static LA.Common.DataSets.Rows.SynchronizeCalyxRow AddField(LA.Common.DataSets.View_SyncCalyxDataSet ds, int typeId, short fieldId, string column)
		{
			LA.Common.DataSets.Rows.SynchronizeCalyxRow row = ds.SynchronizeCalyx.NewSynchronizeCalyxRow();
			row.PredefinedType_ID = typeId;
			row.FieldID = fieldId;
			row.DsTable = "Contact";
			row.DsColumn = column;
			row.IsLookup = false;
			ds.SynchronizeCalyx.AddRow(row);
			return row;
		}

		/// <summary>
		/// The RF overload differs in the data set type and in its fixed values: System.Int32, four
		/// bytes, signed.
		/// </summary>
		private static RF.Common.DataSets.Rows.PredefinedTypeRow AddType(RF.Common.DataSets.View_SyncCalyxDataSet ds, string systemType)
		{
			RF.Common.DataSets.Rows.PredefinedTypeRow row = ds.PredefinedType.NewPredefinedTypeRow();
			row.SystemType = systemType;
			row.CSharpType = "System.Int32";
			row.ByteSize = 4;
			row.Signed = true;
			ds.PredefinedType.AddRow(row);
			return row;
		}

		private static RF.Common.DataSets.Rows.SynchronizeCalyxRow AddField(RF.Common.DataSets.View_SyncCalyxDataSet ds, int typeId, short fieldId, string column)
		{
			RF.Common.DataSets.Rows.SynchronizeCalyxRow row = ds.SynchronizeCalyx.NewSynchronizeCalyxRow();
			row.PredefinedType_ID = typeId;
			row.FieldID = fieldId;
			row.DsTable = "Files";
			row.DsColumn = column;
			row.IsOneToOne = true;
			ds.SynchronizeCalyx.AddRow(row);
			return row;
		}

		/// <summary>
		/// Looks a type up by SystemType among all types. Single throws if the name is absent or
		/// repeated, so each test uses names made unique with Ids.Next.
		/// </summary>
		private static int LaTypeId(string systemType)
		{
			return new LA.BusinessRulesLayer.PredefinedTypeBR().GetAll().PredefinedType.Cast<LA.Common.DataSets.Rows.PredefinedTypeRow>().Single(r => r.SystemType == systemType).ID;
		}

		private static int RfTypeId(string systemType)
		{
			return new RF.BusinessRulesLayer.PredefinedTypeBR().GetAll().PredefinedType.Cast<RF.Common.DataSets.Rows.PredefinedTypeRow>().Single(r => r.SystemType == systemType).ID;
		}

		[Fact]
		public void LaTypesAndTheirFieldsAreSavedInOnePersistFoundUpdatedAndDeleted()
		{
			LA.BusinessRulesLayer.View_SyncCalyxBR view = new LA.BusinessRulesLayer.View_SyncCalyxBR();
			LA.BusinessRulesLayer.SynchronizeCalyxBR fields = new LA.BusinessRulesLayer.SynchronizeCalyxBR();
			LA.BusinessRulesLayer.PredefinedTypeBR types = new LA.BusinessRulesLayer.PredefinedTypeBR();
			string name = "laText" + Ids.Next(), other = "laMoney" + Ids.Next();

			// Starts from the blank set GetBlankWithLookupData returns; two types and three fields
			// are added before one Persist.
			LA.Common.DataSets.View_SyncCalyxDataSet ds = view.GetBlankWithLookupData();
			int laTempId = AddType(ds, name).ID, otherTempId = AddType(ds, other).ID;
			AddField(ds, laTempId, 100, "LastName");
			AddField(ds, laTempId, 101, "FirstName");
			AddField(ds, otherTempId, 102, "ReqLA");
			view.Persist(ds);

			// The IDs are found again by name because the IDs used before saving need not match
			// those the database assigns.
			int typeId = LaTypeId(name), otherId = LaTypeId(other);
			Assert.True(typeId > 0);
			Assert.NotEqual(typeId, otherId);
			// Two fields were linked to the first type and one to the second, so the first lists
			// FirstName and LastName. They are sorted here so finder order does not matter.
			Assert.Equal(new[] { "FirstName", "LastName" }, fields.GetAllByPredefinedType_ID(typeId).SynchronizeCalyx.Cast<LA.Common.DataSets.Rows.SynchronizeCalyxRow>().Select(r => r.DsColumn.Value).OrderBy(c => c));
			Assert.Equal(2, fields.GetAllByPredefinedType_ID_Count(typeId));
			Assert.Equal("ReqLA", ((LA.Common.DataSets.Rows.SynchronizeCalyxRow)fields.GetAllByPredefinedType_ID(otherId).SynchronizeCalyx.Rows[0]).DsColumn.Value);
			Assert.Equal(name, ((LA.Common.DataSets.Rows.PredefinedTypeRow)types.ByID_Type(typeId).PredefinedType.Rows[0]).SystemType);
			Assert.Equal(1, types.ByID_Type_Count(typeId));
			Assert.Equal(types.GetAll().PredefinedType.Rows.Count, types.GetAll_Count());

			// ByID_Type on the view returns the type together with its fields, two here.
			LA.Common.DataSets.View_SyncCalyxDataSet byType = view.ByID_Type(typeId);
			Assert.Equal(typeId, ((LA.Common.DataSets.Rows.PredefinedTypeRow)byType.PredefinedType.Rows[0]).ID);
			Assert.Equal(2, byType.SynchronizeCalyx.Rows.Count);
			int fieldId = byType.SynchronizeCalyx.Cast<LA.Common.DataSets.Rows.SynchronizeCalyxRow>().Single(r => r.DsColumn.Value == "LastName").ID;

			// GetByID on the view looks up by the field's ID and also brings in the field's type,
			// which GetRowByID finds.
			LA.Common.DataSets.View_SyncCalyxDataSet found = view.GetByID(fieldId);
			LA.Common.DataSets.Rows.SynchronizeCalyxRow field = (LA.Common.DataSets.Rows.SynchronizeCalyxRow)found.SynchronizeCalyx.Rows[0];
			Assert.Equal(100, field.FieldID);
			Assert.NotNull(found.PredefinedType.GetRowByID(typeId));
			Assert.Contains(view.GetAllSynchronizeCalyxs().SynchronizeCalyx.Cast<LA.Common.DataSets.Rows.SynchronizeCalyxRow>(), r => r.ID == fieldId);

			// Moving the LastName field to the other type changes the counts from 2 and 1 to 1 and
			// 2.
			field.PredefinedType_ID = otherId;
			field.DsColumn = "Surname";
			view.Persist(found);
			Assert.Equal("Surname", ((LA.Common.DataSets.Rows.SynchronizeCalyxRow)fields.GetByID(fieldId).SynchronizeCalyx.Rows[0]).DsColumn.Value);
			Assert.Equal(1, fields.GetAllByPredefinedType_ID_Count(typeId));
			Assert.Equal(2, fields.GetAllByPredefinedType_ID_Count(otherId));

			// Deleting the moved field leaves only ReqLA under the other type, hence the count of
			// 1 at the end.
			fields.DeleteByID(fieldId);
			types.DeleteByID(typeId);
			Assert.Empty(fields.GetByID(fieldId).SynchronizeCalyx.Rows);
			Assert.Empty(types.GetByID(typeId).PredefinedType.Rows);
			Assert.Equal(1, fields.GetAllByPredefinedType_ID_Count(otherId));
		}

		[Fact]
		public void RfTypesAndTheirFieldsAreSavedInOnePersistFoundUpdatedAndDeleted()
		{
			RF.BusinessRulesLayer.View_SyncCalyxBR view = new RF.BusinessRulesLayer.View_SyncCalyxBR();
			RF.BusinessRulesLayer.SynchronizeCalyxBR fields = new RF.BusinessRulesLayer.SynchronizeCalyxBR();
			RF.BusinessRulesLayer.PredefinedTypeBR types = new RF.BusinessRulesLayer.PredefinedTypeBR();
			string name = "rfInt" + Ids.Next(), other = "rfDate" + Ids.Next();

			RF.Common.DataSets.View_SyncCalyxDataSet ds = view.GetBlankWithLookupData();
			int tempId = AddType(ds, name).ID, otherTempId = AddType(ds, other).ID;
			// The ID-column field is added last but belongs to the first type, so that type lists
			// ID and Los_ID.
			AddField(ds, tempId, 200, "Los_ID");
			AddField(ds, otherTempId, 201, "DateOpened");
			AddField(ds, tempId, 202, "ID");
			view.Persist(ds);

			int typeId = RfTypeId(name), otherId = RfTypeId(other);
			Assert.NotEqual(typeId, otherId);
			Assert.Equal(new[] { "ID", "Los_ID" }, fields.GetAllByPredefinedType_ID(typeId).SynchronizeCalyx.Cast<RF.Common.DataSets.Rows.SynchronizeCalyxRow>().Select(r => r.DsColumn.Value).OrderBy(c => c));
			Assert.Equal(2, fields.GetAllByPredefinedType_ID_Count(typeId));
			RF.Common.DataSets.Rows.SynchronizeCalyxRow dateField = (RF.Common.DataSets.Rows.SynchronizeCalyxRow)fields.GetAllByPredefinedType_ID(otherId).SynchronizeCalyx.Rows[0];
			Assert.Equal("DateOpened", dateField.DsColumn.Value);
			Assert.True(dateField.IsOneToOne.Value);
			Assert.Equal(name, ((RF.Common.DataSets.Rows.PredefinedTypeRow)types.GetByID(typeId).PredefinedType.Rows[0]).SystemType);
			Assert.Equal(types.GetAll().PredefinedType.Rows.Count, types.GetAll_Count());

			RF.Common.DataSets.View_SyncCalyxDataSet found = view.GetByID(dateField.ID);
			Assert.Equal(201, ((RF.Common.DataSets.Rows.SynchronizeCalyxRow)found.SynchronizeCalyx.Rows[0]).FieldID);
			Assert.Equal(other, found.PredefinedType.GetRowByID(otherId).SystemType);
			Assert.Contains(view.GetAllSynchronizeCalyxs().SynchronizeCalyx.Cast<RF.Common.DataSets.Rows.SynchronizeCalyxRow>(), r => r.ID == dateField.ID);

			((RF.Common.DataSets.Rows.SynchronizeCalyxRow)found.SynchronizeCalyx.Rows[0]).Wildcard = "*";
			found.PredefinedType.GetRowByID(otherId).ByteSize = 8;
			view.Persist(found);
			Assert.Equal("*", ((RF.Common.DataSets.Rows.SynchronizeCalyxRow)fields.GetByID(dateField.ID).SynchronizeCalyx.Rows[0]).Wildcard.Value);
			Assert.Equal(8, ((RF.Common.DataSets.Rows.PredefinedTypeRow)types.GetByID(otherId).PredefinedType.Rows[0]).ByteSize);

			// The date field is the other type's only field, so deleting it first leaves the type
			// without fields before the type itself is deleted.
			fields.DeleteByID(dateField.ID);
			types.DeleteByID(otherId);
			Assert.Equal(0, fields.GetAllByPredefinedType_ID_Count(otherId));
			Assert.Empty(types.GetByID(otherId).PredefinedType.Rows);
		}
		[Fact]
		public void LaFieldDeletedWhileANewTypeIsAddedAreSavedInOneViewPersist()
		{
			LA.BusinessRulesLayer.View_SyncCalyxBR view = new LA.BusinessRulesLayer.View_SyncCalyxBR();
			LA.BusinessRulesLayer.SynchronizeCalyxBR fields = new LA.BusinessRulesLayer.SynchronizeCalyxBR();
			string name = "laOld" + Ids.Next(), added = "laNew" + Ids.Next();
			LA.Common.DataSets.View_SyncCalyxDataSet ds = view.GetBlankWithLookupData();
			AddField(ds, AddType(ds, name).ID, 110, "City");
			view.Persist(ds);
			int typeId = LaTypeId(name);

			// ByID_Type loads the type with its single City field. That field is marked deleted
			// while a new type and field are added, so one Persist must carry a delete and two
			// inserts.
			LA.Common.DataSets.View_SyncCalyxDataSet edit = view.ByID_Type(typeId);
			edit.SynchronizeCalyx.Rows[0].Delete();
			AddField(edit, AddType(edit, added).ID, 111, "State_ID");
			view.Persist(edit);

			Assert.Equal(0, fields.GetAllByPredefinedType_ID_Count(typeId));
			Assert.Equal("State_ID", ((LA.Common.DataSets.Rows.SynchronizeCalyxRow)fields.GetAllByPredefinedType_ID(LaTypeId(added)).SynchronizeCalyx.Rows[0]).DsColumn.Value);
		}

		[Fact]
		public void RfFieldDeletedWhileANewTypeIsAddedAreSavedInOneViewPersist()
		{
			RF.BusinessRulesLayer.View_SyncCalyxBR view = new RF.BusinessRulesLayer.View_SyncCalyxBR();
			RF.BusinessRulesLayer.SynchronizeCalyxBR fields = new RF.BusinessRulesLayer.SynchronizeCalyxBR();
			string name = "rfOld" + Ids.Next(), added = "rfNew" + Ids.Next();
			RF.Common.DataSets.View_SyncCalyxDataSet ds = view.GetBlankWithLookupData();
			AddField(ds, AddType(ds, name).ID, 210, "Email");
			view.Persist(ds);
			int typeId = RfTypeId(name);

			// The set is loaded by the Email field's ID, found through the field BR, so it holds
			// that field and its type.
			RF.Common.DataSets.View_SyncCalyxDataSet edit = view.GetByID(((RF.Common.DataSets.Rows.SynchronizeCalyxRow)fields.GetAllByPredefinedType_ID(typeId).SynchronizeCalyx.Rows[0]).ID);
			edit.SynchronizeCalyx.Rows[0].Delete();
			AddField(edit, AddType(edit, added).ID, 211, "Agent");
			view.Persist(edit);

			Assert.Equal(0, fields.GetAllByPredefinedType_ID_Count(typeId));
			Assert.Equal("Agent", ((RF.Common.DataSets.Rows.SynchronizeCalyxRow)fields.GetAllByPredefinedType_ID(RfTypeId(added)).SynchronizeCalyx.Rows[0]).DsColumn.Value);
		}

		[Fact]
		public void AFailedViewPersistSavesNeitherTheNewTypeNorItsFields()
		{
			LA.BusinessRulesLayer.View_SyncCalyxBR view = new LA.BusinessRulesLayer.View_SyncCalyxBR();
			string name = "laFail" + Ids.Next();
			LA.Common.DataSets.View_SyncCalyxDataSet ds = view.GetBlankWithLookupData();
			int tempId = AddType(ds, name).ID;
			AddField(ds, tempId, 120, "Email");
			// This field gets no FieldID, which makes Persist throw NoNullAllowedException. The
			// check below expects the type added in the same set to be absent too, so the save
			// must be all or nothing.
			LA.Common.DataSets.Rows.SynchronizeCalyxRow noFieldId = ds.SynchronizeCalyx.NewSynchronizeCalyxRow();
			noFieldId.PredefinedType_ID = tempId;
			ds.SynchronizeCalyx.AddRow(noFieldId);

			Assert.Throws<System.Data.NoNullAllowedException>(() => view.Persist(ds));
			Assert.DoesNotContain(new LA.BusinessRulesLayer.PredefinedTypeBR().GetAll().PredefinedType.Cast<LA.Common.DataSets.Rows.PredefinedTypeRow>(), r => r.SystemType == name);
		}
	}
}
