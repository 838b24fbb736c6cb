/*
 * Builds a new billboard-cloud settings node whose child option nodes are deep copies of this
 * node's children. Each copy is pointed at the new node as its parent and appended to its Items
 * list in a fixed order. Foliage settings are copied only when present, and they receive the new
 * parent through their copy call.
 */
using Pelretor;using System;using System.Collections.Generic;using System.Linq;
namespace RenneDex{public partial class PelretorBillboardCloudSettings:PelretorSettings{
public override PelretorSettings DeepCopy(){
// Clearing Items removes any entries the constructor put there, so Items holds only the copies
// appended below, in this order.
PelretorBillboardCloudSettings n=new PelretorBillboardCloudSettings();n.Items.Clear();
// Each child follows the same steps: copy it, set its Parent to n so it belongs to the new tree
// and not the source, then register it in Items.
n.BillboardModeUI=BillboardModeUI.DeepCopy();n.BillboardModeUI.Parent=n;n.Items.Add(n.BillboardModeUI);
n.BillboardDensityUI=BillboardDensityUI.DeepCopy();n.BillboardDensityUI.Parent=n;n.Items.Add(n.BillboardDensityUI);
n.MaxPlaneCountUI=MaxPlaneCountUI.DeepCopy();n.MaxPlaneCountUI.Parent=n;n.Items.Add(n.MaxPlaneCountUI);
n.GeometricComplexityUI=GeometricComplexityUI.DeepCopy();n.GeometricComplexityUI.Parent=n;n.Items.Add(n.GeometricComplexityUI);
n.FavorVerticalPlanesUI=FavorVerticalPlanesUI.DeepCopy();n.FavorVerticalPlanesUI.Parent=n;n.Items.Add(n.FavorVerticalPlanesUI);
n.OpacityCutoffUI=OpacityCutoffUI.DeepCopy();n.OpacityCutoffUI.Parent=n;n.Items.Add(n.OpacityCutoffUI);
n.OpacityChannelUI=OpacityChannelUI.DeepCopy();n.OpacityChannelUI.Parent=n;n.Items.Add(n.OpacityChannelUI);
n.OpacityChannelComponentUI=OpacityChannelComponentUI.DeepCopy();n.OpacityChannelComponentUI.Parent=n;n.Items.Add(n.OpacityChannelComponentUI);
n.TwoSidedUI=TwoSidedUI.DeepCopy();n.TwoSidedUI.Parent=n;n.Items.Add(n.TwoSidedUI);
n.UseVisibilityWeightsUI=UseVisibilityWeightsUI.DeepCopy();n.UseVisibilityWeightsUI.Parent=n;n.Items.Add(n.UseVisibilityWeightsUI);
n.UpVectorXUI=UpVectorXUI.DeepCopy();n.UpVectorXUI.Parent=n;n.Items.Add(n.UpVectorXUI);
n.UpVectorYUI=UpVectorYUI.DeepCopy();n.UpVectorYUI.Parent=n;n.Items.Add(n.UpVectorYUI);
n.UpVectorZUI=UpVectorZUI.DeepCopy();n.UpVectorZUI.Parent=n;n.Items.Add(n.UpVectorZUI);
// When FoliageSettings is null, Items gets no foliage entry. The cast throws InvalidCastException
// if DeepCopy(n) returns another PelretorSettings subtype.
if(FoliageSettings!=null){n.FoliageSettings=(PelretorFoliageSettings)FoliageSettings.DeepCopy(n);n.Items.Add(n.FoliageSettings);}
return n;}}}
