#region USINGS

using System;

#endregion //USINGS

namespace RalneLio.Tools.OutlookComponent
{
    internal static partial class ViewManager
    {
        private const string CLASS_NAME = "ViewManager";
    }
}
