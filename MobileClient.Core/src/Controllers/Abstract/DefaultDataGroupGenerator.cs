using System;
using System.Globalization;

using MobileClient.Core.Commands;
using MobileClient.Core.Connections;
using MobileClient.Core.Data;
using MobileClient.Data;
using MobileClient.Data.Observable;

namespace MobileClient.Core.Controllers.Abstract
{
    /// <summary>
    /// Groups rows by the first letter of a column, like the sections of an alphabetic index.
    /// Virtual loading counts the groups in the database with the given collation.
    /// </summary>
    public class DefaultDataGroupGenerator : IVirtualDataGroupGenerator
    {
        private ApplicationManager appManager;
        private string sectionField;
        private string sectionCollation;

        public DefaultDataGroupGenerator(ApplicationManager appManager, string sectionField, string sectionCollation)
        {
            if (appManager == null)
                throw new ArgumentNullException("appManager");
            if (sectionField == null)
                throw new ArgumentNullException("sectionField");
            if (sectionCollation == null)
                throw new ArgumentNullException("sectionCollation");

            this.appManager = appManager;
            this.sectionField = sectionField;
            this.sectionCollation = sectionCollation;
        }

        /// <summary>
        /// The upper-cased first character of the column text, as GroupCommand names its groups;
        /// an empty or missing text gives the group of that text.
        /// </summary>
        public string GetGroupName(DataRow row)
        {
            if (row == null)
                throw new ArgumentNullException("row");

            var name = DataConverter.GetText(row, sectionField);
            if (name != null && name.Length >= 1)
                name = CultureInfo.InvariantCulture.TextInfo.ToUpper(name.Substring(0, 1));
            return name;
        }

        /// <summary>
        /// Adds one group per section of the command's rows, with its row count, in the order of
        /// the rows.
        /// </summary>
        public void LoadVirtual(ObservableDataGroupCollection groupCollection, Command command, IParameterStore parameters)
        {
            if (groupCollection == null)
                throw new ArgumentNullException("groupCollection");
            if (command == null)
                throw new ArgumentNullException("command");

            using (var connection = appManager.ConnectionFactory.CreateLocalConnection())
            {
                foreach (var group in new GroupCommand(sectionField, sectionCollation, command).GetGroups(connection, parameters))
                    groupCollection.AddGroup(group.Name, group.Count);
            }
        }
    }
}
