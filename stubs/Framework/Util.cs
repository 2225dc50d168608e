// Stand-in for the host framework's procedure call types (Duzon.Common.Util), its uploader,
// its code help arguments, and the framework namespaces that the page imports but uses nothing of.
using System;
using System.Collections.Generic;
using System.Data;
using Duzon.Common.Forms;
using Duzon.Common.Forms.Help;

namespace Duzon.Common.Util
{
    public enum ActionState { Insert, Update, Delete }

    public class ResultData
    {
        public bool Result { get; set; }
        public object DataValue { get; set; }
    }

    /// <summary>Values that a save gives a procedure parameter in one action state, whatever the row holds.</summary>
    public class SpParamsValueCollection : List<Tuple<ActionState, string, object>>
    {
        public void Add(ActionState state, string name, object value)
        {
            Add(Tuple.Create(state, name, value));
        }
    }

    /// <summary>The procedures and parameter columns of a select or a save.</summary>
    public class SpInfo
    {
        public string SpNameSelect { get; set; }
        public object[] SpParamsSelect { get; set; }
        public object DataValue { get; set; }
        public string CompanyID { get; set; }
        public string UserID { get; set; }
        public string SpNameInsert { get; set; }
        public string SpNameUpdate { get; set; }
        public string SpNameDelete { get; set; }
        public string[] SpParamsInsert { get; set; }
        public string[] SpParamsUpdate { get; set; }
        public string[] SpParamsDelete { get; set; }
        public SpParamsValueCollection SpParamsValues { get; } = new SpParamsValueCollection();
    }

    public class SpInfoCollection : List<SpInfo> { }
}

namespace Duzon.Common.Util.Uploader
{
    public class FileUploader
    {
        public FileUploader(IMainFrame mainFrame) { }
    }
}

namespace Duzon.Common.BpControls
{
    public class BpQueryArgs : EventArgs
    {
        public HelpParam HelpParam { get; } = new HelpParam();
    }
}

namespace CommonPageBase
{
    public class CommonFunction { }
}

// Imported by the page's files, with nothing of theirs in use.
namespace Duzon.ERPU { internal class NamespaceMarker { } }
namespace Duzon.ERPU.MF.CodeView { internal class NamespaceMarker { } }
namespace Duzon.ERPU.MF.CommonForm { internal class NamespaceMarker { } }
namespace Duzon.Windows.Print { internal class NamespaceMarker { } }
namespace Dass.FlexGrid.ImportExport { internal class NamespaceMarker { } }
