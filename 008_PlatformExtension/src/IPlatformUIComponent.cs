/*
 * Contract for a UI component that is initialized with a component Guid, builds controls of a
 * given ControlType from string key-value data, and later destroys its controls and disposes
 * itself.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace PlatformExtension
{
    public interface IPlatformUIComponent
    {
        void InitializeUIComponent(Guid componentId);

        FrameworkElement CreateControl(ControlType type, Dictionary<string, string> data, Guid componentId, int id);

        void DestroyControls();

        void DisposeUIComponent();
    }
}
