/*
 * Drives a gauge from view definitions and the first loaded data row. The constructor builds
 * coloured ranges once from the paired RANGES and RANGESCOLOR arrays. MvvmLoadData later fills
 * Value, MinValue and MaxValue from the first three number fields, raising a change notification
 * for each so bound views update. GaugeRange holds the start, end and colour of one range, set
 * only in its constructor.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Fields;
using MobileClient.Core.Model;
using MobileClient.Core.ViewModels;
using MobileClient.Data;

namespace MobileClient.Core.Controllers
{
    public class GaugeController : DataController
    {
        private double minValue;
        private double maxValue;
        private double value;

        public double MinValue
        {
            get { return this.minValue; }
            private set
            {
                this.minValue = value;
                this.OnPropertyChanged("MinValue");
            }
        }

        public double MaxValue
        {
            get { return this.maxValue; }
            private set
            {
                this.maxValue = value;
                this.OnPropertyChanged("MaxValue");
            }
        }

        public double Value
        {
            get { return this.value; }
            private set
            {
                this.value = value;
                this.OnPropertyChanged("Value");
            }
        }

        public GaugeRange[] Ranges { get; private set; }

        internal GaugeController(MobileView view, ApplicationManager appManager, Controller parentController, Field parentField)
            : base(view, false, appManager, parentController, parentField)
        {

            // A missing array counts as empty, so no ranges are built.
            var rangesList = this.Definitions.GetArray("RANGES") ?? new string[0];
            var colorsList = this.Definitions.GetArray("RANGESCOLOR") ?? new string[0];

            var returnedRanges = new List<GaugeRange>();

            // Entries are paired by index and any surplus in the longer array is dropped; three
            // ranges with two colours give at most two ranges.
            for (int i = 0; i < Math.Min(rangesList.Length, colorsList.Length); i++)
            {
                var range = rangesList[i];
                var rangeSplit = range.Split('-');
                var color = colorsList[i];
                double rangeStart, rangeEnd;
                // Each range must be "start-end" in invariant-culture numbers, so "0-50" gives 0
                // and 50; malformed entries, and a negative start such as "-5-10" (which splits
                // into three parts), are skipped without error.
                if (rangeSplit.Length != 2 || !double.TryParse(rangeSplit[0], NumberStyles.Number, CultureInfo.InvariantCulture, out rangeStart) || !double.TryParse(rangeSplit[1], NumberStyles.Number, CultureInfo.InvariantCulture, out rangeEnd))
                    continue;

                returnedRanges.Add(new GaugeRange(rangeStart, rangeEnd, color));
            }

            this.Ranges = returnedRanges.ToArray();
        }

        protected override async Task MvvmLoadData(int version)
        {
            await base.MvvmLoadData(version);
            // With no table or no rows, the previous values stay as they are.
            if (this.Table != null && this.Table.Rows.Count != 0)
            {
                var row = this.Table.Rows.First();
                // Field order decides the role: the first NumberField gives the value, the second
                // the minimum, the third the maximum.
                var valueField = this.Fields.OfType<NumberField>().ElementAtOrDefault(0);
                var minField = this.Fields.OfType<NumberField>().ElementAtOrDefault(1);
                var maxField = this.Fields.OfType<NumberField>().ElementAtOrDefault(2);

                // Fewer than three number fields leaves every value unchanged.
                if (valueField == null || minField == null || maxField == null)
                    return;

                this.MinValue = minField.GetValue(row) ?? 0;
                this.MaxValue = maxField.GetValue(row) ?? 0;

                this.Value = valueField.GetValue(row) ?? 0;
            }
        }
    }

    public class GaugeRange
    {

        public double Start { get; private set; }

        public double End { get; private set; }

        public string Color { get; private set; }

        public GaugeRange(double start, double end, string color)
        {
            this.Start = start;
            this.End = end;
            this.Color = color;
        }
    }
}
