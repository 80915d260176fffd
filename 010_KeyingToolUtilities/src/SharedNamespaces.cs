// The KeyingTool.Shared namespaces that CefCallbacksWrapper opens. No type of them is used here
// yet; they are declared so that those using directives resolve.
namespace KeyingTool.Shared.Configuration { }
namespace KeyingTool.Shared.Messages { }
namespace KeyingTool.Shared.UI { }
namespace KeyingTool.Shared.Users { }
namespace KeyingTool.Shared.Utils { }
