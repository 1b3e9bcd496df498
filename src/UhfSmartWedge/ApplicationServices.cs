/*
 * Builds the application's object graph in a SimpleIoc container and starts a connection at launch
 * when asked. All nine settings interfaces, plus the concrete Properties.Settings type, resolve to
 * the one Properties.Settings.Default object. Readers, commands, transforms and view models are
 * registered as types or factories, and SimpleIoc builds each one on first request and then reuses
 * it. The factory methods build the commander, the reader configuration, the connection and the
 * transforms, and they tie their properties to settings through PropertyBindings.
 * AutoConnectIfEnabled reads SimpleIoc.Default, so it only works once registration has filled that
 * container.
 */
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Messaging;
using CommonServiceLocator;
using System;
using System.Linq.Expressions;
using TechnologySolutions.AsciiProtocol;
using TechnologySolutions.AsciiProtocol.Entities;
using TechnologySolutions.AsciiProtocol.Services;
using TechnologySolutions.AsciiProtocol.ViewModels;
using TechnologySolutions.Rfid.AsciiProtocol;
using TechnologySolutions.Rfid.AsciiProtocol.Commands;
using TechnologySolutions.Windows.Forms;
using UhfSmartWedge.Entities;
using UhfSmartWedge.Services;
using UhfSmartWedge.ViewModels;
using UhfSmartWedge.Views;

namespace UhfSmartWedge
{
  /// <summary>
  /// Provides shared services.
  /// </summary>
  public class ApplicationServices : FormsApplicationServices
  {
    /// <summary>
    /// Connects when auto connect is on in settings or when a connection name is passed in. For
    /// example, a name "X" sets ConnectionName to X and then executes ConnectCommand. A null name
    /// with auto connect off does nothing.
    /// </summary>
    public void AutoConnectIfEnabled(string connectionName)
    {
      SimpleIoc container = SimpleIoc.Default;

      // A non-empty name forces a connect attempt even when the auto connect setting is off.
      if (container.GetInstance<IAutoConnectSettings>().AutoConnectIsEnabled || !string.IsNullOrEmpty(connectionName))
      {
        try
        {
          ConnectViewModel model = container.GetInstance<ConnectViewModel>();
          // "restore", in any letter case, connects without replacing the view model's current
          // ConnectionName.
          if (!string.IsNullOrEmpty(connectionName) && !"restore".Equals(connectionName, StringComparison.OrdinalIgnoreCase))
          {
            model.ConnectionName = connectionName;
          }

          model.ConnectCommand.Execute(null);
        }
        catch (Exception exception)
        {
          // Any exception from resolving the view model or from the connect command is logged and
          // swallowed, so a failed startup connection does not stop the application.
          log4net.LogManager.GetLogger(typeof(ApplicationServices)).Error("Failed to connect to specified port", exception);
        }
      }
    }

    /// <summary>
    /// The base registrations run first, so its services exist before these are added. The main
    /// view is mapped to its form only after every type it may need is registered.
    /// </summary>
    protected override void RegisterServices(ISimpleIoc container)
    {
      base.RegisterServices(container);

      RegisterServicesInternal(container);
      FormsNavigator.RegisterView<MainViewModel, MainForm>();
    }

    public void RegisterServicesInternal(ISimpleIoc container)
    {
      // Relay messages to UI.
      container.RegisterMessageRelay<ErrorEventArgs>();
      container.RegisterMessageRelay<TextEventArgs>();

      // Connection events.
      container.Register<ErrorAdapter>();
      // A concrete type is registered, and its interface is then resolved through that type.
      // Because SimpleIoc reuses the instance, the interface and the concrete type hand out the
      // same ErrorAdapter. The same pattern is used for the cache, wedge, reader state, trigger
      // and switch state.
      container.Register<IErrorHandler>(() => container.GetInstance<ErrorAdapter>());
      // The concrete Properties.Settings is registered for the transform factories, which bind
      // header and terminator properties that no settings interface exposes.
      container.Register(() => Properties.Settings.Default);
      // Each settings interface returns the same Default object, so a value changed through one
      // interface is seen through all the others.
      container.Register<IAutoConnectSettings>(() => Properties.Settings.Default);
      container.Register<IBarcodeSettings>(() => Properties.Settings.Default);
      container.Register<IConnectionSettings>(() => Properties.Settings.Default);
      container.Register<IDuplicateRemovalSettings>(() => Properties.Settings.Default);
      container.Register<IInventorySettings>(() => Properties.Settings.Default);
      container.Register<IReadTransponderSettings>(() => Properties.Settings.Default);
      container.Register<ISwitchActionSettings>(() => Properties.Settings.Default);
      container.Register<ITriggerSettings>(() => Properties.Settings.Default);
      container.Register<IWedgeSettings>(() => Properties.Settings.Default);
      container.Register<IdentifierCacheService>();
      container.Register<IIdentifierCache>(() => container.GetInstance<IdentifierCacheService>());
      container.Register<WedgeService>();
      container.Register<IWedgeService>(() => container.GetInstance<WedgeService>());
      // WedgeService serves both IWedgeService and IKeyboardWedge, so the transforms and the wedge
      // view share one keyboard output.
      container.Register<IKeyboardWedge>(() => container.GetInstance<WedgeService>());

      // Commands.
      container.Register<SwitchAsynchronousResponder>();
      container.Register<BarcodeCommand>();
      container.Register<InventoryCommand>();
      container.Register<ReadTransponderCommand>();
      // The commander is built by a factory because responders must be attached to it before
      // anyone uses it.
      container.Register(() => CreateAsciiCommander(container));
      // The duplicate check resolves ISwitchState, which is registered further down. This works
      // because the factory only runs on first resolution, not here.
      container.Register<IDuplicateCheck>(() =>
      {
        FileDuplicateCheck duplicateCheck = new FileDuplicateCheck(container.GetInstance<ISwitchState>());
        IDuplicateRemovalSettings settings = container.GetInstance<IDuplicateRemovalSettings>();
        // Mode and SaveOnReset are bound to the duplicate removal settings, so changes to those
        // settings reach the check.
        PropertyBindings.Add<IDuplicateRemovalSettings, FileDuplicateCheck, DuplicateMode>(duplicateCheck, x => x.Mode, settings, y => y.DuplicateRemovalMode);
        PropertyBindings.Add<IDuplicateRemovalSettings, FileDuplicateCheck, bool>(duplicateCheck, x => x.SaveOnReset, settings, y => y.DuplicateCacheSaveOnReset);

        return duplicateCheck;
      });

      // Commander
      container.Register<ReaderState>();
      container.Register<IReaderState>(() => container.GetInstance<ReaderState>());
      // CreateReaderConfiguration needs IReaderCommand, which is registered on the next lines.
      // That is fine because the lambda defers construction.
      container.Register<IReaderConfiguration>(() => CreateReaderConfiguration(container));
      container.Register<IReaderConnection>(() => CreateReaderConnection(container));
      container.Register<IReaderCommand>(() => CreateReaderCommand(container));
      container.Register<VirtualTrigger>();
      container.Register<IVirtualTrigger>(() => container.GetInstance<VirtualTrigger>());
      // One VirtualTrigger serves both trigger interfaces.
      container.Register<ISingleActionTrigger>(() => container.GetInstance<VirtualTrigger>());

      container.Register<MergeSwitchState>();
      container.Register<ISwitchState>(() => container.GetInstance<MergeSwitchState>());

      // Transforms
      container.Register(() => CreateBarcodeAsciiTransform(container));
      // The inventory and read transforms both resolve IDuplicateCheck and so share one duplicate
      // cache.
      container.Register(() => CreateInventoryTransform(container));
      container.Register(() => CreateReadTransponderTransform(container));

      // View models
      container.Register<ConnectViewModel>();
      container.Register<MainViewModel>();
      container.Register<SettingsViewModel>();
      container.Register<WedgeViewModel>();
      container.Register<TriggerStateViewModel>();
      container.Register<ApplicationErrorViewModel>();

      // Force construct services
      container.GetInstance<IReaderConfiguration>();
      // Nothing else registered here resolves the configuration or the transforms. Without these
      // calls those objects, and the settings bindings their factories create, would never exist.
      // The calls must follow every registration, because their factories pull in many of the
      // types above.
      container.GetInstance<BarcodeTransform>();
      container.GetInstance<InventoryTransform>();
      container.GetInstance<ReadTransponderTransform>();
      // The error view model listens from the start, so an error connecting at startup is shown.
      container.GetInstance<ApplicationErrorViewModel>();
    }

    /// <summary>
    /// Responders are added in a fixed sequence: logger, switch responder, synchronous responder,
    /// then the barcode, inventory and read command responders. Each command comes from the
    /// container, so it is the same instance the transform factories later receive.
    /// </summary>
    private static AsciiCommander CreateAsciiCommander(ISimpleIoc container)
    {
      AsciiCommander commander = new AsciiCommander();
      commander.AddResponder(new LoggerResponder());
      commander.AddResponder(container.GetInstance<SwitchAsynchronousResponder>());
      commander.AddSynchronousResponder();
      commander.AddResponder(container.GetInstance<BarcodeCommand>().Responder);
      commander.AddResponder(container.GetInstance<InventoryCommand>().Responder);
      commander.AddResponder(container.GetInstance<ReadTransponderCommand>().Responder);

      return commander;
    }

    /// <summary>
    /// Building the configuration first resolves IReaderCommand, which in turn resolves the
    /// AsciiCommander and ReaderState.
    /// </summary>
    private static IReaderConfiguration CreateReaderConfiguration(ISimpleIoc container)
    {
      // The switch press actions, alerts, carrier powers and read parameters are bound to settings, so
      // edits reach the reader configuration as they are made.
      ReaderConfiguration configuration = new ReaderConfiguration(container.GetInstance<IReaderCommand>(), container.GetInstance<IReaderState>());

      ISwitchActionSettings switchSettings = container.GetInstance<ISwitchActionSettings>();
      PropertyBindings.Add<ISwitchActionSettings, ReaderConfiguration, SwitchAction>(configuration, x => x.DoublePress, switchSettings, y => y.SwitchDoublePressAction);
      PropertyBindings.Add<ISwitchActionSettings, ReaderConfiguration, SwitchAction>(configuration, x => x.SinglePress, switchSettings, y => y.SwitchSinglePressAction);

      IBarcodeSettings barcodeSettings = container.GetInstance<IBarcodeSettings>();
      PropertyBindings.Add<IBarcodeSettings, ReaderConfiguration, bool>(configuration, x => x.BarcodeAlert, barcodeSettings, y => y.BarcodeAlert);

      IInventorySettings inventorySettings = container.GetInstance<IInventorySettings>();
      PropertyBindings.Add<IInventorySettings, ReaderConfiguration, int>(configuration, x => x.InventoryCarrierPower, inventorySettings, y => y.InventoryCarrierPower);
      PropertyBindings.Add<IInventorySettings, ReaderConfiguration, bool>(configuration, x => x.InventoryAlert, inventorySettings, y => y.InventoryAlert);

      IReadTransponderSettings readSettings = container.GetInstance<IReadTransponderSettings>();
      // The read access password is bound as a plain string, as the setting holds it.
      PropertyBindings.Add<IReadTransponderSettings, ReaderConfiguration, string>(configuration, x => x.ReadAccessPassword, readSettings, y => y.ReadAccessPassword);
      PropertyBindings.Add<IReadTransponderSettings, ReaderConfiguration, int>(configuration, x => x.ReadCount, readSettings, y => y.ReadCount);
      PropertyBindings.Add<IReadTransponderSettings, ReaderConfiguration, Databank>(configuration, x => x.ReadMemoryBank, readSettings, y => y.ReadMemoryBank);
      PropertyBindings.Add<IReadTransponderSettings, ReaderConfiguration, int>(configuration, x => x.ReadOffset, readSettings, y => y.ReadOffset);
      PropertyBindings.Add<IReadTransponderSettings, ReaderConfiguration, int>(configuration, x => x.ReadCarrierPower, readSettings, y => y.ReadCarrierPower);
      PropertyBindings.Add<IReadTransponderSettings, ReaderConfiguration, bool>(configuration, x => x.ReadAlert, readSettings, y => y.ReadAlert);

      return configuration;
    }

    /// <summary>
    /// The connection takes the concrete ReaderState, which is the same instance that IReaderState
    /// returns.
    /// </summary>
    private static IReaderConnection CreateReaderConnection(ISimpleIoc container)
    {
      return new ReaderConnection(
        container.GetInstance<AsciiCommander>(),
        container.GetInstance<IErrorHandler>(),
        container.GetInstance<IConnectionSettings>(),
        container.GetInstance<ReaderState>());
    }

    /// <summary>
    /// Shares the container's AsciiCommander and ReaderState with the connection, so commands go
    /// through the connected commander.
    /// </summary>
    private static IReaderCommand CreateReaderCommand(ISimpleIoc container)
    {
      return new ReaderCommander(container.GetInstance<AsciiCommander>(), container.GetInstance<ReaderState>());
    }

    /// <summary>
    /// Sends barcode results to the keyboard wedge. Single and double switch presses each get their
    /// own header and terminator, bound to settings.
    /// </summary>
    private static BarcodeTransform CreateBarcodeAsciiTransform(ISimpleIoc container)
    {
      BarcodeTransform transform = new BarcodeTransform(
        container.GetInstance<BarcodeCommand>(),
        container.GetInstance<SwitchAsynchronousResponder>(),
        container.GetInstance<IKeyboardWedge>());
      // The concrete settings type is needed because BarcodeSingleHeader and the similar
      // properties are bound by name here.
      Properties.Settings settings = container.GetInstance<Properties.Settings>();

      BindHeaderTerminator(transform.Barcode.SinglePress, settings, y => y.BarcodeSingleHeader, y => y.BarcodeSingleTerminator);
      BindHeaderTerminator(transform.Barcode.DoublePress, settings, y => y.BarcodeDoubleHeader, y => y.BarcodeDoubleTerminator);

      return transform;
    }

    /// <summary>
    /// Sends inventory results to the wedge through the shared duplicate check. Separate header and
    /// terminator pairs cover the command, transponder data and EPC output, each for single and
    /// double press.
    /// </summary>
    private static InventoryTransform CreateInventoryTransform(ISimpleIoc container)
    {
      InventoryTransform transform = new InventoryTransform(
        container.GetInstance<IDuplicateCheck>(),
        container.GetInstance<InventoryCommand>(),
        container.GetInstance<SwitchAsynchronousResponder>(),
        container.GetInstance<IKeyboardWedge>());
      Properties.Settings settings = container.GetInstance<Properties.Settings>();

      BindHeaderTerminator(transform.Command.SinglePress, settings, y => y.InventorySingleHeader, y => y.InventorySingleTerminator);
      BindHeaderTerminator(transform.Command.DoublePress, settings, y => y.InventoryDoubleHeader, y => y.InventoryDoubleTerminator);
      // The transponder data and EPC settings keys are the same ones the read transform binds, so
      // one setting changes both transforms.
      BindHeaderTerminator(transform.TransponderData.SinglePress, settings, y => y.TransponderDataSingleHeader, y => y.TransponderDataSingleTerminator);
      BindHeaderTerminator(transform.TransponderData.DoublePress, settings, y => y.TransponderDataDoubleHeader, y => y.TransponderDataDoubleTerminator);
      BindHeaderTerminator(transform.TransponderEpc.SinglePress, settings, y => y.TransponderEpcSingleHeader, y => y.TransponderEpcSingleTerminator);
      BindHeaderTerminator(transform.TransponderEpc.DoublePress, settings, y => y.TransponderEpcDoubleHeader, y => y.TransponderEpcDoubleTerminator);
      // These are simple on/off flags per press type rather than header and terminator pairs.
      PropertyBindings.Add<Properties.Settings, Switch<bool>, bool>(transform.TransponderAscii, x => x.SinglePress, settings, y => y.TransponderAsciiSingle);
      PropertyBindings.Add<Properties.Settings, Switch<bool>, bool>(transform.TransponderAscii, x => x.DoublePress, settings, y => y.TransponderAsciiDouble);

      return transform;
    }

    /// <summary>
    /// Matches the inventory transform, except that the command's header and terminator come from
    /// the Read settings.
    /// </summary>
    private static ReadTransponderTransform CreateReadTransponderTransform(ISimpleIoc container)
    {
      ReadTransponderTransform transform = new ReadTransponderTransform(
        container.GetInstance<IDuplicateCheck>(),
        container.GetInstance<ReadTransponderCommand>(),
        container.GetInstance<SwitchAsynchronousResponder>(),
        container.GetInstance<IKeyboardWedge>());
      Properties.Settings settings = container.GetInstance<Properties.Settings>();

      BindHeaderTerminator(transform.Command.SinglePress, settings, y => y.ReadSingleHeader, y => y.ReadSingleTerminator);
      BindHeaderTerminator(transform.Command.DoublePress, settings, y => y.ReadDoubleHeader, y => y.ReadDoubleTerminator);
      BindHeaderTerminator(transform.TransponderData.SinglePress, settings, y => y.TransponderDataSingleHeader, y => y.TransponderDataSingleTerminator);
      BindHeaderTerminator(transform.TransponderData.DoublePress, settings, y => y.TransponderDataDoubleHeader, y => y.TransponderDataDoubleTerminator);
      BindHeaderTerminator(transform.TransponderEpc.SinglePress, settings, y => y.TransponderEpcSingleHeader, y => y.TransponderEpcSingleTerminator);
      BindHeaderTerminator(transform.TransponderEpc.DoublePress, settings, y => y.TransponderEpcDoubleHeader, y => y.TransponderEpcDoubleTerminator);
      PropertyBindings.Add<Properties.Settings, Switch<bool>, bool>(transform.TransponderAscii, x => x.SinglePress, settings, y => y.TransponderAsciiSingle);
      PropertyBindings.Add<Properties.Settings, Switch<bool>, bool>(transform.TransponderAscii, x => x.DoublePress, settings, y => y.TransponderAsciiDouble);

      return transform;
    }

    /// <summary>
    /// Binds one HeaderTerminator's Header and Terminator to the two settings properties chosen by
    /// the given expressions.
    /// </summary>
    private static void BindHeaderTerminator(
      HeaderTerminator target,
      Properties.Settings settings,
      Expression<Func<Properties.Settings, string>> header,
      Expression<Func<Properties.Settings, string>> terminator)
    {
      PropertyBindings.Add<Properties.Settings, HeaderTerminator, string>(target, x => x.Header, settings, header);
      PropertyBindings.Add<Properties.Settings, HeaderTerminator, string>(target, x => x.Terminator, settings, terminator);
    }
  }
}
