// Stand-in for the vegetation-shader package's setup component. animRoot switches it on and off
// through enabled; the wind shading it drives belongs to the renderer, so it does nothing here.
using UnityEngine;

public class setupAtsMobileVegetationShaders : MonoBehaviour { }
