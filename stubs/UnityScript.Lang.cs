// Stands in for Unity's engine, which can't be had here: the UnityScript runtime namespace that
// src/SpreadStatsOverlay.cs names in its using; nothing in it is called.
namespace UnityScript.Lang
{
}
