/*
 * Duplicates a flipbook settings group so that the copy shares no entries with the source. Each of
 * the thirteen entries is deep-copied, given the new group as its parent, and appended to the new
 * group's Items list in a fixed order.
 */
namespace RenneDex
{
    #region Flipbook Settings and Widget Extensions
    public partial class PelretorFlipbookSettings : PelretorSettings
    {
        /// <summary>
        /// Returns the copy typed as the base settings class. Each entry is copied by its own
        /// DeepCopy, so this method only wires the copies into the new group.
        /// </summary>
        public override PelretorSettings DeepCopy()
        {
            PelretorFlipbookSettings Copy = new PelretorFlipbookSettings();
            // Empties Items first, so the list ends up holding only the copies appended below,
            // whatever the constructor placed there.
            Copy.Items.Clear();

            Copy.NumberOfViewsUI = this.NumberOfViewsUI.DeepCopy();
            // Parent is set to the new group so the copied entry belongs to it rather than to the
            // group it was copied from.
            Copy.NumberOfViewsUI.Parent = Copy;
            // Items order follows the order of these adds, starting with the view count.
            Copy.Items.Add(Copy.NumberOfViewsUI);

            // The three view direction components are copied and added as separate entries, X then
            // Y then Z.
            Copy.ViewDirectionXUI = this.ViewDirectionXUI.DeepCopy();
            Copy.ViewDirectionXUI.Parent = Copy;
            Copy.Items.Add(Copy.ViewDirectionXUI);

            Copy.ViewDirectionYUI = this.ViewDirectionYUI.DeepCopy();
            Copy.ViewDirectionYUI.Parent = Copy;
            Copy.Items.Add(Copy.ViewDirectionYUI);

            Copy.ViewDirectionZUI = this.ViewDirectionZUI.DeepCopy();
            Copy.ViewDirectionZUI.Parent = Copy;
            Copy.Items.Add(Copy.ViewDirectionZUI);

            // The up vector components follow, again in X, Y, Z order.
            Copy.UpVectorXUI = this.UpVectorXUI.DeepCopy();
            Copy.UpVectorXUI.Parent = Copy;
            Copy.Items.Add(Copy.UpVectorXUI);

            Copy.UpVectorYUI = this.UpVectorYUI.DeepCopy();
            Copy.UpVectorYUI.Parent = Copy;
            Copy.Items.Add(Copy.UpVectorYUI);

            Copy.UpVectorZUI = this.UpVectorZUI.DeepCopy();
            Copy.UpVectorZUI.Parent = Copy;
            Copy.Items.Add(Copy.UpVectorZUI);

            // Column count is added before row count.
            Copy.NumberOfColumnsUI = this.NumberOfColumnsUI.DeepCopy();
            Copy.NumberOfColumnsUI.Parent = Copy;
            Copy.Items.Add(Copy.NumberOfColumnsUI);

            Copy.NumberOfRowsUI = this.NumberOfRowsUI.DeepCopy();
            Copy.NumberOfRowsUI.Parent = Copy;
            Copy.Items.Add(Copy.NumberOfRowsUI);

            Copy.FlipRowColumnOrderUI = this.FlipRowColumnOrderUI.DeepCopy();
            Copy.FlipRowColumnOrderUI.Parent = Copy;
            Copy.Items.Add(Copy.FlipRowColumnOrderUI);

            Copy.OutputEachViewSeparatelyUI = this.OutputEachViewSeparatelyUI.DeepCopy();
            Copy.OutputEachViewSeparatelyUI.Parent = Copy;
            Copy.Items.Add(Copy.OutputEachViewSeparatelyUI);

            Copy.OverrideFlipbookTextureWidthUI = this.OverrideFlipbookTextureWidthUI.DeepCopy();
            Copy.OverrideFlipbookTextureWidthUI.Parent = Copy;
            Copy.Items.Add(Copy.OverrideFlipbookTextureWidthUI);

            Copy.PivotAroundOriginUI = this.PivotAroundOriginUI.DeepCopy();
            Copy.PivotAroundOriginUI.Parent = Copy;
            Copy.Items.Add(Copy.PivotAroundOriginUI);

            // Returned only once all thirteen entries are parented and listed.
            return Copy;
        }
    }
    #endregion
}
