/*
 * Finds script plugins in a "plugins" folder under the application's startup path, shows them as a
 * context menu and runs the chosen scripts in a Jint engine. CreatePluginObjectList turns each
 * top-level subfolder into a MonkeyPlugin, and each MonkeyPlugin collects its top-level .js files
 * as MonkeyPluginPart entries. GetPluginsContextMenu builds menu items from that list and stores
 * each script path in the item's Tag, so ItemClick can pass it to ExecutePlugin. Parts whose file
 * name starts with "exe_" get no click handler; InitializePluginsAtStartUp runs them instead. The
 * _registered and _pluginsDisabled settings control both whether scripts run and whether
 * MonkeyContextMenu is enabled.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Jint;

namespace Sheet
{
    internal class MonkeyPlugins
    {
        /// <summary>
        /// Host form; it is passed to each script's Monkey object and used to place the menu on
        /// screen.
        /// </summary>
        private Form1 mainForm;
        private string pluginsDirectory;

        public MonkeyPlugins(Form1 monkeyBase)
        {
            mainForm = monkeyBase;
            pluginsDirectory = Application.StartupPath + "/plugins/";
        }

        /// <summary>
        /// The plugins folder is scanned again on every call, so plugins added or removed on disk
        /// show up the next time the menu is built. Example: a folder holding a.js and exe_b.js
        /// becomes a submenu with a clickable "a" and a greyed "b" marked as running.
        /// </summary>
        public MonkeyContextMenu GetPluginsContextMenu()
        {
            MonkeyContextMenu menu = new MonkeyContextMenu();
            List<MonkeyPlugin> plugins = CreatePluginObjectList();

            // The menu can already hold the donors-only label and separator from its constructor,
            // so the empty label is added after them.
            if (plugins.Count <= 0)
            {
                ToolStripMenuItem emptyItem = new ToolStripMenuItem(Properties.Resources.LABEL_EMPTY);
                menu.Items.Add(emptyItem);
                return menu;
            }

            foreach (MonkeyPlugin plugin in plugins)
            {
                ToolStripMenuItem pluginItem = new ToolStripMenuItem();

                // With more than one script the folder becomes a submenu; the header has no Tag or
                // Click handler, so only its children launch anything.
                if (plugin.pluginParts.Count > 1)
                {
                    pluginItem.Text = plugin.pluginName;
                    pluginItem.Image = Properties.Resources.plus;

                    foreach (MonkeyPluginPart part in plugin.pluginParts)
                    {
                        ToolStripMenuItem partItem = new ToolStripMenuItem();
                        partItem.Text = part.partName;
                        partItem.Tag = part.filePath;

                        if (part.isExe)
                        {
                            partItem.Image = Properties.Resources.exe_plugin;
                            // Once any child is an exe part the header keeps the exe_plus icon,
                            // even if later children are ordinary scripts.
                            pluginItem.Image = Properties.Resources.exe_plus;
                            partItem.ForeColor = SystemColors.GrayText;
                            partItem.Text = partItem.Text + " (" + Properties.Resources.PLUGINS_RUNNING + ")";
                        }
                        else
                        {
                            partItem.Image = Properties.Resources.plugin;
                            partItem.Click += new EventHandler(ItemClick);
                        }

                        pluginItem.DropDownItems.Add(partItem);
                    }
                }
                else if (plugin.pluginParts.Count == 1)
                {
                    pluginItem.Text = plugin.pluginName;
                    pluginItem.Tag = plugin.pluginParts[0].filePath;

                    if (plugin.pluginParts[0].isExe)
                    {
                        pluginItem.Image = Properties.Resources.exe_plugin;
                        pluginItem.ForeColor = SystemColors.GrayText;
                        pluginItem.Text = pluginItem.Text + " (" + Properties.Resources.PLUGINS_RUNNING + ")";
                    }
                    else
                    {
                        pluginItem.Image = Properties.Resources.plugin;
                        pluginItem.Click += new EventHandler(ItemClick);
                    }
                }

                // A folder with no .js file matches neither branch and still adds an item with no
                // text, tag or handler.
                menu.Items.Add(pluginItem);
            }

            return menu;
        }

        public void ShowPluginsContextMenu(MonkeyContextMenu menu)
        {
            // Screen position is the form's location plus the rich text box's offset, moved 50
            // pixels lower.
            menu.Show(new Point(mainForm.Location.X + mainForm.richTextBoxExt1.Location.X, mainForm.Location.Y + mainForm.richTextBoxExt1.Location.Y + 50));

            if (menu.Items[0] != null)
            {
                menu.Items[0].Select();
            }
        }

        private void ItemClick(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            // Tag holds the full script path set while the menu was built.
            string path = item.Tag.ToString();
            ExecutePlugin(path);
        }

        public void InitializePluginsAtStartUp(List<MonkeyPlugin> plugins)
        {
            // Only _registered is checked here; _pluginsDisabled does not stop scripts that run at
            // startup.
            if (!Properties.Settings.Default._registered)
            {
                return;
            }

            foreach (MonkeyPlugin plugin in plugins)
            {
                foreach (MonkeyPluginPart part in plugin.pluginParts)
                {
                    if (part.isExe)
                    {
                        NewJintEgine(part.filePath);
                    }
                }
            }
        }

        public void ExecutePlugin(string path)
        {
            // If either setting blocks execution, the method returns without any message.
            if (Properties.Settings.Default._pluginsDisabled || !Properties.Settings.Default._registered)
            {
                return;
            }

            NewJintEgine(path);
            // This is reached only if the script finished, because a JintException from
            // NewJintEgine propagates past it.
            Properties.Settings.Default._pluginsLastUsed = path;
        }

        public void NewJintEgine(string path)
        {
            // Each run gets a new engine and a new Monkey, so runs share no script state.
            JintEngine engine = new JintEngine();
            Monkey monkey = new Monkey(mainForm);
            monkey.pluginPath = path;
            monkey.pluginEngine = engine;

            // CLR access is allowed and security is turned off so the script can use .NET types;
            // the Monkey object is exposed to it as the global "monkey".
            engine.AllowClr(true);
            engine.SetDebugMode(true);
            engine.DisableSecurity();
            engine.SetParameter("monkey", monkey);

            // The file is read before the try block, so I/O errors propagate straight to the
            // caller.
            string script = File.ReadAllText(path, Encoding.UTF8);

            try
            {
                engine.Run(script);
            }
            catch (JintException ex)
            {
                throw ex;
            }
        }

        public StringCollection GetPluginSubFolders()
        {
            StringCollection folders = new StringCollection();

            // If the folder is missing, the collection comes back empty and the menu shows the
            // empty label.
            if (Directory.Exists(pluginsDirectory))
            {
                string[] directories = Directory.GetDirectories(pluginsDirectory, "*.*", SearchOption.TopDirectoryOnly);
                folders.AddRange(directories);
            }

            return folders;
        }

        public List<MonkeyPlugin> CreatePluginObjectList()
        {
            List<MonkeyPlugin> plugins = new List<MonkeyPlugin>();

            foreach (string folder in GetPluginSubFolders())
            {
                MonkeyPlugin plugin = new MonkeyPlugin(folder, mainForm);
                plugins.Add(plugin);
            }

            return plugins;
        }
    }

    /// <summary>
    /// One plugin per subfolder; the constructor reads its name and scripts from disk right away.
    /// </summary>
    internal class MonkeyPlugin
    {
        private Form1 mainForm;
        public string pluginDirectoryPath;
        public string pluginName;
        public List<MonkeyPluginPart> pluginParts = new List<MonkeyPluginPart>();

        public MonkeyPlugin(string path, Form1 monkeyBase)
        {
            mainForm = monkeyBase;
            pluginDirectoryPath = path;
            SetPluginName();
            SetPluginParts();
        }

        public void SetPluginName()
        {
            DirectoryInfo directory = new DirectoryInfo(pluginDirectoryPath);
            // The last folder segment becomes the menu text.
            pluginName = directory.Name;
        }

        public string[] GetPluginFiles()
        {
            DirectoryInfo directory = new DirectoryInfo(pluginDirectoryPath);
            // Only .js files directly in the folder count; the list keeps the order returned by
            // Directory.GetFiles.
            string[] files = Directory.GetFiles(directory.FullName, "*.js", SearchOption.TopDirectoryOnly);
            return files;
        }

        public void SetPluginParts()
        {
            foreach (string file in GetPluginFiles())
            {
                pluginParts.Add(new MonkeyPluginPart(file));
            }
        }
    }

    /// <summary>
    /// One script file, flagged as an exe part by its name prefix.
    /// </summary>
    internal class MonkeyPluginPart
    {
        public string filePath;
        public string partName;
        public bool isExe;

        public MonkeyPluginPart(string path)
        {
            filePath = path;
            SetFields();
        }

        private void SetFields()
        {
            FileInfo file = new FileInfo(filePath);
            // Example: "exe_clock.js" gives "clock" with isExe true; Replace removes every
            // occurrence, so "myexe_tool.js" gives "mytool" while isExe stays false.
            partName = Path.GetFileNameWithoutExtension(file.Name).Replace("exe_", "");

            if (file.Name.StartsWith("exe_"))
            {
                isExe = true;
            }
        }
    }

    /// <summary>
    /// Menu style shared by all plugin menus; its state depends on the settings at the time it is
    /// built.
    /// </summary>
    internal class MonkeyContextMenu : ContextMenuStrip
    {
        public MonkeyContextMenu()
        {
            this.RenderMode = ToolStripRenderMode.System;
            this.ShowItemToolTips = true;
            // A width of 0 means no width limit; height is capped at 500 pixels.
            this.MaximumSize = new Size(0, 500);

            // When not registered, a donors-only label and separator come before any plugin items
            // and the whole menu is disabled.
            if (!Properties.Settings.Default._registered)
            {
                this.Items.Add(new ToolStripMenuItem(Properties.Resources.PLUGINS_DONORSONLY));
                this.Items.Add(new ToolStripSeparator());
                this.Enabled = false;
            }

            if (Properties.Settings.Default._pluginsDisabled)
            {
                this.Enabled = false;
            }
        }
    }
}
