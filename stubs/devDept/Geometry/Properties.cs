// Stand-in for devDept.Geometry (Eyeshot geometry, not served): lets the drawing stand-in use the vector helpers.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("devDept.Eyeshot.Control.Wpf.v10")]
