/*
 * Sets up the phone application: the constructor subscribes the unhandled-exception handler, runs
 * XAML initialization and then InitializePhoneApplication, which creates RootFrame without showing
 * it. RootFrame becomes the RootVisual only when its first Navigated event fires, through a
 * handler that removes itself afterwards. When a debugger is attached, the frame-rate counter is
 * shown, idle detection is disabled, and navigation failures or unhandled exceptions break into
 * the debugger. The launch, activation, deactivation and closing handlers do nothing.
 */
using System.Diagnostics;
using System.Resources;
using System.Windows;
using System.Windows.Navigation;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;

namespace 理想体重
{
    public partial class App : Application
    {
        /// <summary>
        /// 提供对电话应用程序的根框架的轻松访问。
        /// </summary>
        /// <returns>电话应用程序的根框架。</returns>
        public PhoneApplicationFrame RootFrame { get; private set; }

        /// <summary>
        /// 使用手机应用程序初始化对象
        /// </summary>
        public App()
        {
            // 未捕获异常的全局处理程序。
            UnhandledException += Application_UnhandledException;

            // 标准 XAML 初始化
            InitializeComponent();

            // 特定于手机的初始化
            InitializePhoneApplication();

            // 调试时显示图形分析信息。
            if (Debugger.IsAttached)
            {
                // 显示当前帧计数器。
                Current.Host.Settings.EnableFrameRateCounter = true;

                // 通过启用 PhoneApplicationService.UserIdleDetectionMode 属性来防止应用程序空闲。
                // 请注意: 这仅用于调试目的，应用程序应该在其
                // 未使用时禁用 UserIdleDetectionMode。
                PhoneApplicationService.Current.UserIdleDetectionMode = IdleDetectionMode.Disabled;
            }

        }

        // 当应用程序已启动时(例如，由用户启动)，将执行代码。
        // 不会在应用程序之前的实例中恢复此操作。
        private void Application_Launching(object sender, LaunchingEventArgs e)
        {
        }

        // 应用程序激活时(使其进入前台)执行的代码。
        // 在每次重新激活应用程序时都会执行此操作。
        private void Application_Activated(object sender, ActivatedEventArgs e)
        {
        }

        // 应用程序停用(发送到后台)时执行的代码。
        // 在每次停用应用程序时都会执行此操作。
        private void Application_Deactivated(object sender, DeactivatedEventArgs e)
        {
        }

        // 应用程序结束前执行的代码。
        private void Application_Closing(object sender, ClosingEventArgs e)
        {
        }

        // 出现导航失败时发生的代码。
        private void RootFrame_NavigationFailed(object sender, NavigationFailedEventArgs e)
        {
            // Without a debugger, this handler does nothing with a navigation failure; nothing is
            // logged or shown.
            if (Debugger.IsAttached)
            {
                // 发生了导航失败；中断到调试器中
                Debugger.Break();
            }
        }

        // 捕获未处理的异常的代码。
        private void Application_UnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e)
        {
            // The exception is never marked handled here, so outside a debugger the platform's
            // default handling for unhandled exceptions still applies.
            if (Debugger.IsAttached)
            {
                // 出现未处理的异常；中断到调试器中。
                Debugger.Break();
            }
        }

        #region 电话应用程序初始化

        // 避免双初始化
        private bool phoneApplicationInitialized = false;

        // 请勿向此方法中添加任何其他代码
        private void InitializePhoneApplication()
        {
            // The flag makes repeated calls no-ops; running the body again would replace RootFrame
            // with a new frame whose Navigated handler had not yet fired.
            if (phoneApplicationInitialized)
                return;

            // 请执行以下操作: 创建框架，但先不要将其设置为
            // RootVisual(RootVisual 使应用程序无法被激活用于
            // 现有内容)。在应用程序完成初始化后，该属性
            // 将由 CompleteInitializePhoneApplication 设置。

            // 创建框架，但先不要将其设置为 RootVisual。
            RootFrame = new PhoneApplicationFrame();
            // This handler is what finally assigns RootVisual; it runs on the first completed
            // navigation and unsubscribes itself, so later navigations do not touch RootVisual.
            RootFrame.Navigated += CompleteInitializePhoneApplication;

            // 处理导航失败
            RootFrame.NavigationFailed += RootFrame_NavigationFailed;

            // 确保我们不重新进入此内容
            phoneApplicationInitialized = true;
        }

        // 请勿向此方法中添加任何其他代码
        private void CompleteInitializePhoneApplication(object sender, NavigationEventArgs e)
        {
            // 请将 RootVisual 设置为 PhoneApplicationFrame，从而启用该应用程序用于
            // 现有内容。
            if (RootVisual != RootFrame)
                RootVisual = RootFrame;

            // 删除以便不会发生不必要的调用
            RootFrame.Navigated -= CompleteInitializePhoneApplication;
        }

        #endregion
    }
}
