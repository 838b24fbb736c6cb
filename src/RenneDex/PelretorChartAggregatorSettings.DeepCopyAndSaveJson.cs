/*
 * Copies and serializes a chart aggregator settings object that holds eight editor UI components,
 * one for each setting. DeepCopy builds a new instance under a given parent. It replaces that
 * instance's component list with copies of this instance's components and points each copy back at
 * the new instance. SaveJson writes each setting value to a JSON object and, when asked, writes
 * the matching component's own JSON beside it.
 */
using System;
using UnityEngine;
using UnityEditor;

namespace RenneDex
{
    public partial class PelretorChartAggregatorSettings : PelretorSettings
    {
        /// <summary>
        /// Returns the copy typed as the base settings class, so callers that need this concrete
        /// type must cast it.
        /// </summary>
        public PelretorSettings DeepCopy(PelretorMappingImageSettings parent)
        {
            var settings = new PelretorChartAggregatorSettings(parent);
            // Clearing Items first discards whatever the constructor put there, so the list ends
            // up holding only the eight copied components, in the order they are added below.
            settings.Items.Clear();

            settings.ChartAggregatorModeUI = ChartAggregatorModeUI.DeepCopy();
            // Each copy's Parent is set to the new instance, so it belongs to the copy rather than
            // keeping whatever parent DeepCopy gave it.
            settings.ChartAggregatorModeUI.Parent = settings;
            settings.Items.Add(settings.ChartAggregatorModeUI);
            settings.SurfaceAreaScaleUI = SurfaceAreaScaleUI.DeepCopy();
            settings.SurfaceAreaScaleUI.Parent = settings;
            settings.Items.Add(settings.SurfaceAreaScaleUI);
            settings.OriginalTexCoordLevelUI = OriginalTexCoordLevelUI.DeepCopy();
            settings.OriginalTexCoordLevelUI.Parent = settings;
            settings.Items.Add(settings.OriginalTexCoordLevelUI);
            settings.OriginalTexCoordNameUI = OriginalTexCoordNameUI.DeepCopy();
            settings.OriginalTexCoordNameUI.Parent = settings;
            settings.Items.Add(settings.OriginalTexCoordNameUI);
            settings.SeparateOverlappingChartsUI = SeparateOverlappingChartsUI.DeepCopy();
            settings.SeparateOverlappingChartsUI.Parent = settings;
            settings.Items.Add(settings.SeparateOverlappingChartsUI);
            settings.SplitMirroredChartsUI = SplitMirroredChartsUI.DeepCopy();
            settings.SplitMirroredChartsUI.Parent = settings;
            settings.Items.Add(settings.SplitMirroredChartsUI);
            settings.OriginalChartProportionsChannelUI = OriginalChartProportionsChannelUI.DeepCopy();
            settings.OriginalChartProportionsChannelUI.Parent = settings;
            settings.Items.Add(settings.OriginalChartProportionsChannelUI);
            settings.LockUVRotationUI = LockUVRotationUI.DeepCopy();
            settings.LockUVRotationUI.Parent = settings;
            settings.Items.Add(settings.LockUVRotationUI);
            return settings;
        }

        /// <summary>
        /// With serializeUIComponents false, only the eight values are written. With true, each
        /// value is followed by a key of the same name plus UI that holds that component's JSON,
        /// for example SurfaceAreaScale and SurfaceAreaScaleUI.
        /// </summary>
        public override Newtonsoft.Json.Linq.JObject SaveJson(Boolean serializeUIComponents)
        {
            // Declared dynamic so keys can be added by plain property assignment, which JObject
            // supports.
            dynamic jsonNode = new Newtonsoft.Json.Linq.JObject();

            // The cast stores this value, and SurfaceAreaScale below, as an integer.
            jsonNode.ChartAggregatorMode = (int)ChartAggregatorMode;
            if(serializeUIComponents) jsonNode.ChartAggregatorModeUI = ChartAggregatorModeUI.SaveJson(); 

            jsonNode.SurfaceAreaScale = (int)SurfaceAreaScale;
            if(serializeUIComponents) jsonNode.SurfaceAreaScaleUI = SurfaceAreaScaleUI.SaveJson(); 

            // The remaining values are assigned as they are and converted to JSON tokens by the
            // JObject.
            jsonNode.OriginalTexCoordLevel = OriginalTexCoordLevel;
            if(serializeUIComponents) jsonNode.OriginalTexCoordLevelUI = OriginalTexCoordLevelUI.SaveJson(); 

            jsonNode.OriginalTexCoordName = OriginalTexCoordName;
            if(serializeUIComponents) jsonNode.OriginalTexCoordNameUI = OriginalTexCoordNameUI.SaveJson(); 

            jsonNode.SeparateOverlappingCharts = SeparateOverlappingCharts;
            if(serializeUIComponents) jsonNode.SeparateOverlappingChartsUI = SeparateOverlappingChartsUI.SaveJson(); 

            jsonNode.SplitMirroredCharts = SplitMirroredCharts;
            if(serializeUIComponents) jsonNode.SplitMirroredChartsUI = SplitMirroredChartsUI.SaveJson(); 

            jsonNode.OriginalChartProportionsChannel = OriginalChartProportionsChannel;
            if(serializeUIComponents) jsonNode.OriginalChartProportionsChannelUI = OriginalChartProportionsChannelUI.SaveJson(); 

            jsonNode.LockUVRotation = LockUVRotation;
            if(serializeUIComponents) jsonNode.LockUVRotationUI = LockUVRotationUI.SaveJson(); 


            return jsonNode;
        }

    } // class
} // namespace
