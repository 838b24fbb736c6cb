/*
 * A row of the pipeline settings tree: pipelines, settings groups and single properties all derive
 * from it. It carries the row's name, its visibility (a stored flag that VisibleOverride can force
 * off), whether it may be edited, and raises PropertyChanged when one of them changes.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public class PelretorTreeViewItem : TreeViewItem, INotifyPropertyChanged
    {
        static int s_NextId = 1;

        protected bool visible = true;

        public event PropertyChangedEventHandler PropertyChanged;

        public PelretorTreeViewItem() : this("")
        {
        }

        public PelretorTreeViewItem(string name)
        {
            id = s_NextId++;
            Name = name;
            displayName = name;
        }

        public string Name { get; set; }

        public virtual bool Visible
        {
            get { return visible && VisibleOverride; }
            set
            {
                visible = value;
                OnPropertyChanged("Visible");
            }
        }

        /// <summary>Set to false by a template to hide the row whatever its own state says.</summary>
        public bool VisibleOverride { get; set; } = true;

        public virtual bool IsEditEnabled { get; set; } = true;

        public void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public virtual void ShowUI(Rect rect)
        {
        }

        public virtual void Reset()
        {
        }
    }
}
