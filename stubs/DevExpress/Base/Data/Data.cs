// Stand-in for DevExpress Data (not the vendor's code): written from this program's calls only.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DevExpress.Data.Filtering;

namespace DevExpress.Data
{
    /// <summary>
    /// Plain holders that keep exactly the values passed to their constructors and do no work of
    /// their own.
    /// </summary>
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
    public enum CacheRowValuesMode { CacheAll, Disabled }

    /// <summary>
    /// These three event argument types carry no data here, unlike DevExpress, whose versions
    /// expose properties such as the affected row or value.
    /// </summary>
    public class SelectionChangedEventArgs : EventArgs { }
    public class UnboundSourceValueNeededEventArgs : EventArgs { }
    public class UnboundSourceValuePushedEventArgs : EventArgs { }
}

namespace DevExpress.Data
{
    public class VirtualServerModeConfigurationInfo
    {
        public VirtualServerModeConfigurationInfo(CriteriaOperator filter, ServerModeOrderDescriptor[] sortInfo, ServerModeSummaryDescriptor[] totalSummary)
        {
            Filter = filter; SortInfo = sortInfo; TotalSummary = totalSummary;
        }
        public CriteriaOperator Filter { get; }
        public ServerModeOrderDescriptor[] SortInfo { get; }
        public ServerModeSummaryDescriptor[] TotalSummary { get; }
    }

    public class VirtualServerModeRowsTaskResult
    {
        public VirtualServerModeRowsTaskResult(IEnumerable rows, bool moreRowsAvailable, object userData = null)
        {
            Rows = rows; MoreRowsAvailable = moreRowsAvailable; UserData = userData;
        }
        public IEnumerable Rows { get; }
        public bool MoreRowsAvailable { get; }
        public object UserData { get; }
    }

    public class VirtualServerModeRowsEventArgs : EventArgs
    {
        public VirtualServerModeRowsEventArgs(VirtualServerModeConfigurationInfo info, int currentRowCount, CancellationToken token)
        {
            ConfigurationInfo = info; CurrentRowCount = currentRowCount; CancellationToken = token;
        }
        public VirtualServerModeConfigurationInfo ConfigurationInfo { get; }
        public int CurrentRowCount { get; }
        public CancellationToken CancellationToken { get; }
        public Task<VirtualServerModeRowsTaskResult> RowsTask { get; set; }
    }

    public class VirtualServerModeTotalSummaryEventArgs : EventArgs
    {
        public VirtualServerModeTotalSummaryEventArgs(VirtualServerModeConfigurationInfo info, CancellationToken token)
        {
            ConfigurationInfo = info; CancellationToken = token;
        }
        public VirtualServerModeConfigurationInfo ConfigurationInfo { get; }
        public CancellationToken CancellationToken { get; }
        public Task<IDictionary<ServerModeSummaryDescriptor, object>> TotalSummaryTask { get; set; }
    }
}

namespace DevExpress.Data.Mask
{
    public class NumericMaskManager { }
}
