// Stand-in for the Prime31 plug-ins, MiniJSON, Game.EndlessRunner and the UnityEditor namespace:
// the game names these namespaces in using lines and calls nothing in them.
namespace P31 { internal class Placeholder { } }
namespace P31.ModalSystem { internal class Placeholder { } }
namespace P31RestKit { internal class Placeholder { } }
namespace P31RestKit.UI { internal class Placeholder { } }
namespace P31GUI { internal class Placeholder { } }
namespace MiniJSON { internal class Placeholder { } }
namespace Game.EndlessRunner { internal class Placeholder { } }
namespace UnityEditor { internal class Placeholder { } }
