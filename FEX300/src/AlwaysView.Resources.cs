using DRAVEVIO.DTM500.Library;
using System;
using System.Text;
using System.Drawing;
using DRAVEVIO.DTM500.Library.Common;
using DRAVEVIO.DTM500.Library.ItemAccess;

namespace FEX300
{
    public sealed partial class AlwaysView : IResource
    {
        #region IResource Members
        /// <summary>
        /// To Get Icon from Resource
        /// </summary>
        /// <param name="ResourceId"></param>
        /// <returns></returns>
        Icon IResource.GetIconFromResource(string ResourceId)
        {
            object objResult = LoadResIcon(ResourceId);
            if (objResult == null)
            {
                return objResourseServer.GetIcon(ResourceId);
            }
            return (Icon)objResult;
        }

        /// <summary>
        /// To Get Image from Resource
        /// </summary>
        /// <param name="ResourceId"></param>
        /// <returns></returns>
        Image IResource.GetImageFromResource(string ResourceId)
        {
            object objResult = LoadResImage(ResourceId);
            if (objResult == null)
            {
                return objResourseServer.GetImage(ResourceId);
            }
            return (Image)objResult;
        }

        /// <summary>
        /// To Get Text from Resource
        /// </summary>
        /// <param name="ResourceId"></param>
        /// <returns></returns>
        string IResource.GetTextFromResource(string ResourceId)
        {
            string strResult = objResourseServer.GetString(ResourceId);

            if (strResult != null && strResult.Equals(ResourceId))
            {
                // Load from Resource file
                return LoadResString(ResourceId);
            }

            if (strResult == null)
            {
                return ResourceId;
            }

            return strResult;
        }

        /// <summary>
        /// TExt to check if the dll is loaded from MDI
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set { }
        }

        /// <summary>
        /// To Update AuditTrail Variables
        /// </summary>
        /// <param name="ParameterName"></param>
        /// <param name="ChangedFrom"></param>
        /// <param name="ChangedTo"></param>
        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        { }

        /// <summary>
        /// To update Parameter State
        /// </summary>
        /// <param name="ObjectName"></param>
        /// <param name="ParameterState"></param>
        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        { }

        /// <summary>
        /// To Set EasySetup State
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        { }

        /// <summary>
        /// To Retrieve the next Easy Setup control
        /// </summary>
        /// <param name="NextControlIndex"></param>
        /// <param name="IsLastControl"></param>
        /// <param name="IsError"></param>
        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        { }

        #endregion
    }
}
