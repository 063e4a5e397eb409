/*
 * Declares state enums for connections, features and control modes, delegates for feature events,
 * an observer interface for belonging scans, and a lazily created shared NSSServer instance.
 */
using NSSModel;
using static NSSModel.NSSFeature;
using System;
using NetFrame;
using System.Security.Cryptography;
using System.Windows.Interop;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Microsoft.Win32;
using System.ServiceProcess;

namespace NSSModel
{
    /// <summary>
    /// Members count up from zero, so Out is 1, LoginProgress 2 and LogoutProgress 3.
    /// </summary>
    public enum ConnectionState
    {
        kNSSServer_In = 0,
        kNSSServer_Out,
        kNSSServer_LoginProgress,
        kNSSServer_LogoutProgress,
    };

    /// <summary>
    /// Values run from Init at 0 to None at 5.
    /// </summary>
    public enum FeatureState
    {
        kNSSServer_FeatureState_Init = 0,
        kNSSServer_FeatureState_Preparing,
        kNSSServer_FeatureState_Running,
        kNSSServer_FeatureState_Suspend,
        kNSSServer_FeatureState_Stopping,
        kNSSServer_FeatureState_None,
    };

    public enum ControlMode
    {
        kNSSServer_Mode_Basic = 0,
        kNSSServer_Mode_ConferenceControl,
    };
    /// <summary>
    /// Old and new values arrive as plain Int32, not as an enum type.
    /// </summary>
    public delegate void FeatureStatusChangedEventHandler(object theServer, Int32 oldValue, Int32 newValue);

    /// <summary>
    /// Since the feature is passed by ref, a handler can assign a different NSSFeature and the
    /// invoker sees it.
    /// </summary>
    public delegate void FeatureIncomingEventHandler(object Sender, FeatureID id, ref NSSFeature bindingFeature);

    public interface BelongingsScanObserver
    {
        void addDiscoverBelongingRecord(BelongingsRecordManaged record);
        void delDiscoverBelongingRecord(BelongingsRecordManaged record);
        void OnScanEvent(int status);
    }

    public class NSSServer
    {
        private static NSSServer m_defaultServer;

        /// <summary>
        /// The first call creates the instance and caches it in m_defaultServer, and later calls
        /// return that same object.
        /// </summary>
        public static NSSServer GetDefaultNSSServer()
        {
            if (m_defaultServer == null)
            {
                m_defaultServer = new NSSServer();
            }
            return m_defaultServer;
        }
    }

}
