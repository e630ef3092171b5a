// Stand-in for the car-physics asset's chase camera (RCC_Camera), which is not here: a behaviour
// that the missions switch off and on, and nothing else.
using UnityEngine;

public class RCC_Camera : MonoBehaviour
{
}
