// Stand-in for ExportModule.ExportReport, the maker's report exporter: MergeProcess makes one and uses none of it.
namespace ExportModule
{
    public class ExportReport { }
}
