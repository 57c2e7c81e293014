// Stands in for DevExpress namespaces that lormeza only imports and never takes a type from
// (DevExpress.Data, .Data.Filtering, .LookAndFeel, .Pdf.Native, .Spreadsheet, .Utils.Extensions,
// .XtraGrid.Views.Grid.ViewInfo, .XtraLayout): each needs to exist for the using directives to compile.
namespace DevExpress.Data { internal static class NamespacePlaceholder { } }
namespace DevExpress.Data.Filtering { internal static class NamespacePlaceholder { } }
namespace DevExpress.LookAndFeel { internal static class NamespacePlaceholder { } }
namespace DevExpress.Pdf.Native { internal static class NamespacePlaceholder { } }
namespace DevExpress.Spreadsheet { internal static class NamespacePlaceholder { } }
namespace DevExpress.Utils.Extensions { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraLayout { internal static class NamespacePlaceholder { } }
