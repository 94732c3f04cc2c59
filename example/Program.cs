/*
 * Runs one round trip through the back end: it sets up the data access and network configuration,
 * saves a State, then saves a Contact that refers to it, and reads both back. The State must be
 * saved first, because the ID taken from the row Persist returns becomes the Contact's State_ID.
 */
using System;
using VelveDex.Configuration;
using VelveDex.LA.BusinessRulesLayer;
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.Common.DataSets.Rows;

namespace VelveDex.Example
{
	/// <summary>
	/// Starts the back end as a program does, saves a State and a Contact through the Business
	/// Rules classes, reads them back and prints what came back.
	/// </summary>
	internal static class Program
	{
		private static void Main()
		{
			// The configuration calls all run before any Business Rules object is created, and
			// before the connection string is read for printing.
			VelveDex.LA.DataAccessLayer.Config.OnApplicationStart();
			VelveDex.RF.DataAccessLayer.Config.OnApplicationStart();
			NetworkConfig.OnApplicationStart();
			Console.WriteLine("Connected: " + DataAccessConfig.UserConnectionString);

			using (StateBR states = new StateBR())
			using (ContactBR contacts = new ContactBR())
			{
				StateDataSet state = new StateDataSet();
				StateRow newState = state.State.NewStateRow();
				newState.TimeZone_ID = 1;
				newState.State = "CA";
				newState.FullName = "California";
				state.State.AddRow(newState);
				// The new ID is read from the first row of the data set that Persist returns, not
				// from the row passed in.
				int stateId = ((StateRow)states.Persist(state).State.Rows[0]).ID;

				ContactDataSet contact = new ContactDataSet();
				ContactRow newContact = contact.Contact.NewContactRow();
				newContact.FirstName = "Pat";
				newContact.LastName = "Sample";
				newContact.City = "Sacramento";
				newContact.State_ID = stateId;
				contact.Contact.AddRow(newContact);
				int contactId = ((ContactRow)contacts.Persist(contact).Contact.Rows[0]).ID;

				StateRow readState = (StateRow)states.GetByID(stateId).State.Rows[0];
				Console.WriteLine("State   {0}: {1} {2}", readState.ID, readState.State.Value, readState.FullName.Value);
				ContactRow readContact = (ContactRow)contacts.GetByID(contactId).Contact.Rows[0];
				Console.WriteLine("Contact {0}: {1} {2}, {3}, State_ID {4}", readContact.ID, readContact.FirstName.Value, readContact.LastName.Value, readContact.City.Value, readContact.State_ID.Value);
				// This loop visits every contact whose State_ID equals stateId.
				foreach (ContactRow row in contacts.GetAllByState_ID(stateId).Contact.Rows)
					Console.WriteLine("Contacts in state {0}: {1} {2}", stateId, row.ID, row.LastName.Value);
			}
		}
	}
}
