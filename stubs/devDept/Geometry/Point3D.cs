// Stand-in for devDept.Geometry (Eyeshot geometry, not served): only the members this program calls.
namespace devDept.Geometry
{
}
