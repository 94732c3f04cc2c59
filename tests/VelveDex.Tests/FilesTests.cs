/*
 * Exercises FilesBR against the shared database. Each test builds rows in a FilesDataSet and saves
 * them with Persist. It then checks every finder and its _Count twin against the saved IDs. Tags
 * and keys come from Ids.Next, so the name, agent, processor and date filters match only this
 * test's rows. The trailing % in finder arguments acts as a wildcard, as the counts show.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using VelveDex.RF.BusinessRulesLayer;
using VelveDex.RF.Common.DataSets;
using VelveDex.RF.Common.DataSets.Rows;
using Xunit;

namespace VelveDex.Tests
{
	/// <summary>
	/// Shares the "Database" collection with the other database tests, so xUnit does not run them
	/// in parallel with each other.
	/// </summary>
	[Collection("Database")]
	public class FilesTests
	{
		private readonly FilesBR m_br = new FilesBR();

		/// <summary>
		/// Derives the processor from the agent, so agent "f100001" gives processor "f100001p",
		/// which the ByProcessor checks rely on.
		/// </summary>
		private static FilesRow AddFile(FilesDataSet ds, string fileName, string agent, DateTime opened)
		{
			FilesRow row = ds.Files.NewFilesRow();
			row.FileName = fileName;
			row.Los_ID = Ids.Next();
			row.LastName = "Adams";
			row.FirstName = "Pat";
			row.Agent = agent;
			row.Processor = agent + "p";
			row.DateOpened = opened;
			ds.Files.AddRow(row);
			return row;
		}

		[Fact]
		public void FilesAreAddedFoundUpdatedAndDeleted()
		{
			string tag = "f" + Ids.Next();
			// Adding Ids.Next days to a fixed base moves each run's dates away from other tests'
			// files, so the date finders are expected to see just these two files.
			DateTime opened = new DateTime(1900, 1, 1, 9, 30, 0).AddDays(Ids.Next());
			FilesDataSet ds = new FilesDataSet();
			AddFile(ds, tag + "a.fnm", tag, opened);
			AddFile(ds, tag + "b.fnm", tag, opened.AddDays(1));
			FilesDataSet saved = m_br.Persist(ds);

			FilesRow a = saved.Files.Cast<FilesRow>().Single(r => r.FileName == tag + "a.fnm");
			FilesRow b = saved.Files.Cast<FilesRow>().Single(r => r.FileName == tag + "b.fnm");
			Assert.True(a.ID > 0);
			Assert.NotEqual(a.ID, b.ID);

			FilesRow found = (FilesRow)m_br.GetByID(a.ID).Files.Rows[0];
			Assert.Equal("Adams", found.LastName.Value);
			Assert.Equal(a.Los_ID.Value, found.Los_ID.Value);
			Assert.Equal(opened, found.DateOpened.Value);
			Assert.Contains(m_br.GetAll().Files.Cast<FilesRow>(), r => r.ID == b.ID);
			Assert.Equal(m_br.GetAll().Files.Rows.Count, m_br.GetAll_Count());
			Assert.Equal(b.ID, ((FilesRow)m_br.ByFilename(tag + "b%").Files.Rows[0]).ID);
			Assert.Equal(2, m_br.ByFilename_Count(tag + "%"));
			Assert.Equal(2, m_br.ByAgent(tag).Files.Rows.Count);
			Assert.Equal(2, m_br.ByAgent_Count(tag));
			Assert.Equal(2, m_br.ByProcessor(tag + "p").Files.Rows.Count);
			Assert.Equal(2, m_br.ByProcessor_Count(tag + "p"));
			// A one-hour window from a's 9:30 opening excludes b, which is opened a day later, so
			// the first row must be a. The next window ends exactly at b's opening and counts 2,
			// so its end bound is expected to include b.
			Assert.Equal(a.ID, ((FilesRow)m_br.ByDate(opened, opened.AddHours(1)).Files.Rows[0]).ID);
			Assert.Equal(2, m_br.ByDate_Count(opened, opened.AddDays(1)));

			FilesDataSet edit = m_br.GetByID(b.ID);
			((FilesRow)edit.Files.Rows[0]).Email = "pat@example.com";
			m_br.Persist(edit);
			Assert.Equal("pat@example.com", ((FilesRow)m_br.GetByID(b.ID).Files.Rows[0]).Email.Value);

			// After the delete, GetByID returns an empty table rather than throwing, and the agent
			// count falls from 2 to 1.
			m_br.DeleteByID(a.ID);
			Assert.Empty(m_br.GetByID(a.ID).Files.Rows);
			Assert.Equal(1, m_br.ByAgent_Count(tag));
		}

		[Fact]
		public void ByLnameAndByFnameFindTheFilesByName()
		{
			string tag = "n" + Ids.Next();
			FilesDataSet ds = new FilesDataSet();
			FilesRow row = AddFile(ds, tag + ".fnm", tag, DateTime.Today);
			row.LastName = tag + "Adams";
			row.FirstName = tag + "Pat";
			int id = ((FilesRow)m_br.Persist(ds).Files.Rows[0]).ID;

			Assert.Equal(id, ((FilesRow)Assert.Single(m_br.ByLname(tag + "Ad%").Files.Rows)).ID);
			Assert.Equal(1, m_br.ByLname_Count(tag + "%"));
			Assert.Equal(id, ((FilesRow)Assert.Single(m_br.ByFname(tag + "Pat").Files.Rows)).ID);
			Assert.Equal(1, m_br.ByFname_Count(tag + "P%"));
		}
	}
}
