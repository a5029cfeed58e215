using System;
using System.Resources;
using System.Xml.Schema;
using Rendario.Common.Types;

using M = System.Math;

namespace Rendario.Common.Quantities
{
    /// <content>
    /// Contains extended methods that are ignored by the code generator.
    /// </content>
    public partial class Velocity
    {
        #region Methods
        
        #endregion
    }        
}
