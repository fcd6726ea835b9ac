// Stand-in for the AI driver package's SmartAICar2_3 (not its code): a behaviour that the game's
// scripts enable and disable, with no driving of its own.
using UnityEngine;

public class SmartAICar2_3 : MonoBehaviour
{
}
