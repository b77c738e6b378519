using System;
using System.Collections.Generic;

namespace DRAVEVIO.DTM500.Library
{
    /** \brief Helper to ensure the good handing from LibraryModule */
    public static class UploadDownloadHandleByDriverUtils
    {
        /// <summary>
        /// Item Separator
        /// </summary>
        private const char ITEM_SEPARATOR = ',';

        /// <summary>
        /// Content Separator
        /// </summary>
        private const char CONTENT_SEPARATOR = '=';

        /// <summary>
        /// responsabilitites cached for saving the time to each call on parsing of the string
        /// </summary>
        [ThreadStatic]
        private static IDictionary<OnlineParameterizeRequest, OnlineParameterizeResponsibilities> responsibilitieses;

        /// <summary>
        /// response string from which the cached responsibilities were parsed
        /// </summary>
        [ThreadStatic]
        private static string responsibilitiesSource;

        /** \brief Convert the response string to a list of OnlineParameterizeRequest and OnlineParameterizeResponsibilities
         * 
         * \remarks cache the value to not perform parsing on each call
         * \param responseString the responeString of UploadDownloadResponsibilities
         * \see IExposed#UploadDownloadResponsibilities
         * \return link of request and responsibilties
        */
        public static IDictionary<OnlineParameterizeRequest, OnlineParameterizeResponsibilities> GetResponsibilitiesFromString(string responseString)
        {
            // cached value reuse it if not null and parsed from the same string
            if (null != responsibilitieses && string.Equals(responsibilitiesSource, responseString))
            {
                return responsibilitieses;
            }

            responsibilitieses = new Dictionary<OnlineParameterizeRequest, OnlineParameterizeResponsibilities>();
            responsibilitiesSource = responseString;

            // if the driver uploadDownload handling support null return empty list to leave LibraryModule handling
            if (string.IsNullOrEmpty(responseString))
            {
                return responsibilitieses;
            }

            string[] loandedItems = responseString.Split(new char[] { ITEM_SEPARATOR });

            foreach (string item in loandedItems)
            {
                try
                {
                    //separate the request from the responsibilitye
                    string[] content = item.Split(new char[] { CONTENT_SEPARATOR });
                    OnlineParameterizeRequest onlineParameterize = (OnlineParameterizeRequest) Enum.Parse(typeof(OnlineParameterizeRequest), content[0]);
                    OnlineParameterizeResponsibilities onlineParameterizeResponsibilities = new OnlineParameterizeResponsibilities();
                    onlineParameterizeResponsibilities.UploadDownloadHandlingBy = (ResponsibleForUploadDownload)Enum.Parse(typeof(ResponsibleForUploadDownload), content[1]);

                    //add the request to the responsibiltyies
                    responsibilitieses.Add(onlineParameterize, onlineParameterizeResponsibilities);
                }
                catch (Exception)
                {
                    //if we can't parse all entries we are handling LibraryModule. So clear it and return empty list
                    responsibilitieses.Clear();
                    return responsibilitieses;
                }
            }
            return responsibilitieses;
        }

        /** \brief Convert the Responsibilities to a string
         * 
         * \param responsibilites the list to convert
         * \return the string of the list
        */
        public static string ResponsibilitiesToString(IDictionary<OnlineParameterizeRequest, OnlineParameterizeResponsibilities> responsibilites)
        {
            String result = string.Empty;

            foreach (var responsibility in responsibilites)
            {
                String item = responsibility.Key.ToString() + CONTENT_SEPARATOR + responsibility.Value.UploadDownloadHandlingBy.ToString();
                result += item + ITEM_SEPARATOR;
            }

            if (!string.IsNullOrEmpty(result) && result[result.Length-1] == ITEM_SEPARATOR)
            {
                result = result.Substring(0, result.Length - 1);
            }
            return result;
        }

        /** \brief Control and ensure that the responsibilities are set properly
         * 
         * \remarks insure the OnlineParameterize.Write are set properly
         * \param responsibilities the responsibilty list
         * \return true if valid or not false 
        */
        public static bool ValidateAndRectifyResponsibilities(IDictionary<OnlineParameterizeRequest, OnlineParameterizeResponsibilities> responsibilites)
        {
            // cannot validate null
            if (null == responsibilites)
            {
                return true;
            }

            OnlineParameterizeResponsibilities onlineWriteResponsability = null;

            // OnlineParameterize.WriteData must be handled by Driver
            if (responsibilites.TryGetValue(OnlineParameterizeRequest.WriteData, out onlineWriteResponsability))
            {
                responsibilites.Remove(OnlineParameterizeRequest.WriteData);
            }

            //Delete the ReadData responsibility if exists. Driver must handle this value. 
            //ReadData handling must always be DRIVER_DTM.
            if (responsibilites.TryGetValue(OnlineParameterizeRequest.ReadData, out onlineWriteResponsability))
            {
                responsibilites.Remove(OnlineParameterizeRequest.ReadData);
            }

            return true;
        }

        /** \brief Check that the driver contains a Upload Download Handler
         * 
         * \param onlineParameterizeRequest the request to check
         * \return true if require handling by the driver else false
        */
        public static bool IsUploadDownloadSupportedByDriver(OnlineParameterizeRequest onlineParameterizeRequest, IExposed exposed)
        {
            var responsibilities = GetResponsibilitiesFromString(exposed.UploadDownloadResponsibilities());
            OnlineParameterizeResponsibilities result = null;
            if (null != exposed.UploadDownloadHandlingByDriver() && responsibilities.TryGetValue(onlineParameterizeRequest, out result) && result.UploadDownloadHandlingBy.Equals(ResponsibleForUploadDownload.DRIVER_DTM))
            {
                    return true;
            }

            return false;
        }
    }
}
