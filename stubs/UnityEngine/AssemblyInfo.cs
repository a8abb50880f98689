// Stand-in for the Unity engine: lets the tests read the state the engine keeps internal (material values and the like).
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Game.Tests")]
