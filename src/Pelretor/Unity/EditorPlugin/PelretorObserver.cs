/*
 * Shows the engine's progress in the editor progress bar, but only when the dispatcher reports
 * being on the same thread, and always returns true.
 */
using RenneDex;
using UnityEditor;

namespace Pelretor.Unity.EditorPlugin
{
	/// <summary>
	/// Observer for pelretor that updates the progress bar for Unity.
	/// </summary>
	public class PelretorObserver : Observer
	{
		private ThreadDispatcher MainThreadDispatcher = null;

		public PelretorObserver(ThreadDispatcher mainThreadDispatcher)
		{
			MainThreadDispatcher = mainThreadDispatcher;
		}

		public override bool OnProgress(spObject subject, float progressPercent)
		{
			if (MainThreadDispatcher.IsOnSameThread())
			{
				// Progress arrives as a percentage, so 50 becomes 0.5 on the bar.
				EditorUtility.DisplayProgressBar("Pelretor", "Please wait while the asset is optimized.", progressPercent / 100.0f);
			}

			return true;
		}
	}
}
