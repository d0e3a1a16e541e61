/*
 * Presents a list of data rows as a virtual list of chart points. Wrappers are created per index
 * on demand and not stored. When the source raises data collection changes, the whole list is
 * reset to the new count rather than updated item by item.
 */
using System;
using System.Collections.Generic;
using MobileClient.Data;
using MobileClient.Data.Observable;

namespace MobileClient.Core.ViewModels
{
    public class ChartDataCollection : ObservableVirtualList<ChartDataRow>
    {
        private IList<DataRow> list;
        private string labelField;
        private string valueField;

        public ChartDataCollection(IList<DataRow> list, string labelField, string valueField)
        {
            if (list == null)
                throw new ArgumentNullException("list");
            if (labelField == null)
                throw new ArgumentNullException("labelField");
            if (valueField == null)
                throw new ArgumentNullException("valueField");

            this.list = list;
            this.labelField = labelField;
            this.valueField = valueField;

            // Observe the list
            if (list is IDataNotifyCollectionChanged)
                (list as IDataNotifyCollectionChanged).CollectionChanged +=
                    (s, e) => Reset(list.Count);

            Reset(list.Count);
		}

        /// <summary>
        /// Each call returns a new wrapper, so two reads of the same index give distinct objects
        /// over the same row.
        /// </summary>
        protected override ChartDataRow GetItem(int index)
        {
            return new ChartDataRow(this.list[index], this.labelField, this.valueField);
        }
    }
}
