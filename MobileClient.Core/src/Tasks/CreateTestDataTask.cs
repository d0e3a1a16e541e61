/*
 * Replaces every row of contact_sync with 100000 generated contacts. Each contact gets an id of
 * "contact-" plus a new GUID. It also gets one random four-letter uppercase string, which is used
 * as both last name and first name. Progress is reported after each insert.
 */
using System;
using System.Threading.Tasks;
using MobileClient.Core.Connections;
using MobileClient.Core.Commands;

namespace MobileClient.Core.Tasks
{
	public class CreateTestDataTask : MobileTask
	{
		private ApplicationManager appManager;

		public override string Title
		{
			get
			{
				return "Create test data";
			}
		}

		public override bool HasProgress
		{
			get
			{
				return true;
			}
		}

		public override bool HasStatusText
		{
			get
			{
				return false;
			}
		}

		public CreateTestDataTask(ApplicationManager appManager)
		{
			if (appManager == null)
			{
				throw new ArgumentNullException("appManager");
			}
			this.appManager = appManager;
		}

		protected override async Task InternalExecuteAsync()
		{
			var alphabet = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
			var count = 0;
			var to = 100000;
			Random rng = new Random();

			using (var connection = this.appManager.ConnectionFactory.CreateLocalConnection())
			{
				// The table is emptied first, so repeated runs leave exactly the generated rows.
				connection.Execute("DELETE FROM contact_sync", null);
				while (count < to)
				{
					var str = "";
					str += alphabet[rng.Next(alphabet.Length)];
					str += alphabet[rng.Next(alphabet.Length)];
					str += alphabet[rng.Next(alphabet.Length)];
					str += alphabet[rng.Next(alphabet.Length)];
					connection.Execute(string.Format("INSERT INTO contact_sync (idcontactid, slastname, sfirstname) values('contact-{0}', '{1}', '{1}')", Guid.NewGuid().ToString(), str), null);
					// Progress is sent before count is incremented. The first call therefore
					// reports 0 and the last reports 99999/100000 = 0.99999; this method never
					// reports 1.
					UpdateProgress((double)count / (double)to);
					count++;
				}
			}
		}
	}
}
