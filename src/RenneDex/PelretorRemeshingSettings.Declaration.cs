/*
 * Declares remeshing settings as a settings subclass with no members.
 */
using Newtonsoft.Json.Linq;
using UnityEngine.Rendering;

namespace RenneDex {
	public partial class PelretorRemeshingSettings : PelretorSettings {

	}

}
