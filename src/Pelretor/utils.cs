/*
 * The helper class and namespace that the generated wrappers bring in with `using static
 * global::Pelretor.utils` and `using global::Pelretor.Bindings`; none of their members is called.
 */
namespace Pelretor {
public static class utils {
}
}

namespace Pelretor.Bindings {
}

namespace PelretorSDK {
}
