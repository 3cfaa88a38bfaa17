using Decisions.Repository.Data;

namespace Decisions.Repository.SL.Controls
{
    /// <summary>What the checkout dialog offers and what the user chose in it.</summary>
    public class CheckoutOptionsModel
    {
        /// <summary>The modules of the repository area, with all their submodules.</summary>
        public FolderData[] ModulesData { get; set; }

        /// <summary>The path of the module to check out.</summary>
        public string SelectedModule { get; set; }

        /// <summary>The user repositories (areas) to check out from.</summary>
        public FolderData[] SelectedAreas { get; set; }
    }
}
