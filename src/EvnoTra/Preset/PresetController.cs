using System;
using System.Collections;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using WelroTo;
using EvnoTra.Connections;
using EvnoTra.Controls;
using EvnoTra.Utils;

namespace EvnoTra.Preset
{
    /// <summary>
    /// The PresetController controls the preset lists, updates and undo functions
    /// There are two lists: Factory and Custom
    /// The factory list is of a fixed size and contains the original built-in presets as well as any that have been added or changed via upload.
    /// Each preset change updates the factory(0) preset entry to reflect any outstanding changes from preset to preset.
    /// </summary>
    internal sealed class PresetController
    {
        /// <summary>
        ///  PresetController constructor, doesn't do a lot but remember to call Init!
        /// </summary>
        /// <param name="comms"></param>
        public PresetController( MainForm form, Coms comms, int factory_size, int custom_size )
        {
            this.form = form;
            this.coms = comms;
            this.factory_size = factory_size;
            this.custom_size = custom_size;

            file_io = new PresetFileIO( this.form );

            // Init runs inside the constructor, so the lists exist as soon as the object is built.
            // preset_list, working_preset and undo_stack stay null until StartFactoryPresets picks
            // a mode.
            Init();
        } // end of constructor

        /// <summary>
        /// Initialises the preset lists.
        /// The easy mode factory list is initialised with the default file and the factory preset files
        /// The custom list is initialised with a specified number of Empty preset objects
        /// </summary>
        private void Init()
        {
            // initialise the class for expert mode
            expert_preset_list = new PresetList( form, factory_size, custom_size, ModeType.Expert );
            
            // if we are using only expert mode don't bother going further
            if( !Defaults.Instance.IsMultiMode )
            {
                // With only expert mode, easy_preset_list and easy_default_file are never created.
                // Any easy-mode path, such as GetEasyModeList or SetStartupMode, assumes
                // multi-mode.
                Defaults.Instance.CurrentMode = ModeType.Expert;
                return;
            }

            // initialise the class for easy mode
            easy_preset_list = new PresetList( form, factory_size, custom_size, ModeType.Easy );

            // load up the default (last) file
            easy_default_file = new EasyModePreset( file_io.LoadEasyModeDefaultFile() );
            // SetStartupMode compares the unit's factory(0) name with "lasteasy" to decide whether
            // to start in easy mode, so this name and that check must stay in step.
            easy_default_file.Name = "lasteasy";
            if( easy_default_file.Empty )
            {
                // The empty file is replaced by a blank preset, so slot 0 is always filled before
                // AddFactory is called.
                easy_default_file = new EasyModePreset();
                form.blanketErrorReport( "PresetController.Init Error: LoadEasyModeDefaultFile returned empty [could not load default preset]", ErrorType.Preset );
            }
            // and add it at the first position
            easy_preset_list.AddFactory( easy_default_file, 0 );

            // load up the factory files. Empty or incorrect ones will just be skipped (not written to custom)
            ArrayList easy_mode_factory_list = file_io.LoadEasyModeFactoryFiles();
            int count = easy_mode_factory_list.Count;
            if( count > 0 ) // no files in the directory?
            {
                // inerate from demo(1) upwards
                if( count > ( factory_size - 1 ) )
                { // more presets than can be added - use the number in factory_size instead
                    // Slot 0 holds the default file, which leaves factory_size - 1 slots for
                    // factory files. For example, with factory_size 10 and 12 files, only files
                    // 0..8 are loaded, into slots 1..9.
                    count = factory_size - 1;
                }

                // iterate
                for( int i = 0; i < count; i++ )
                {
                    EasyModePreset p = (EasyModePreset)easy_mode_factory_list[i];
                    if( !p.Empty )
                    {
                        // The file index is shifted by one because slot 0 is already taken by the
                        // default file. An empty file leaves its slot as it was.
                        easy_preset_list.AddFactory( p, i + 1 );
                    }
                    else
                    {
                        form.blanketErrorReport( "PresetController.Init Error: EasyMode Factory preset (" + i.ToString() +
                            ") empty [could not initialise]", ErrorType.Preset );
                    } // end of empty file
                } // end of iterate factory file list
            }
            else
            {
                form.blanketErrorReport( "PresetController.Init Error: LoadEasyModeFactoryFiles returned zero presets [can't initialise easy mode factory list]", ErrorType.Preset );
            } // end of check for factory files present

        } // end of Init

        /// <summary>
        /// Probably does a bit more than it should but that's okay - it's only called from main form when the connection
        /// is first established, this may change!
        /// </summary>
        public void SwapFactoryPresets()
        {
            IPreset p = null;
            if( Defaults.Instance.IsModeExpert )
            {
                if( coms.Connected )
                {
                    // In expert mode the preset is read back from the unit's workspace, because
                    // the unit does not return a name. The name is filled in from the list.
                    p = new ExpertModePreset( coms.AutoShow( 0 ) );
                    // expert mode
                    if( !p.Empty )
                    {
                        // first check we're not gagged with some dios; the easy list exists only in
                        // multi-mode
                        if( Defaults.Instance.IsMultiMode )
                        {
                            EasyModePreset easy_factory_0 = (EasyModePreset)easy_preset_list.GetFactory( 0 );
                            // If the easy default matches the unit's current values, Match updates
                            // it, and it is written back to easy factory(0) so both lists agree.
                            if( easy_factory_0.Match( (ExpertModePreset)p ) )
                            {
                                easy_preset_list.AddFactory( easy_factory_0, 0 );
                            }
                        }
                        // assign the preset name (we don't get this from the hardware)
                        p.Name = preset_list.GetFactoryName( 0 );
                        // add this preset to the factory list at position 0
                        preset_list.AddFactory( p, 0 );
                        // save the working preset
                        working_preset = preset_list.GetFactory( 0 );
                        // renew the preset buttons
                        int count = 0;
                        // Button 0 is the working slot and has no button, so only entries
                        // 1..factory_size-1 are relabelled.
                        foreach( IPreset pr in expert_preset_list )
                        {
                            if( count == factory_size )
                            {
                                break;
                            }
                            if( count > 0 )
                            {
                                form.updateFactoryButtonText( count, pr.Name );
                            }
                            count++;
                        } // end of refresh broadcasters
                        // and update the controls
                        UpdateControls( p );
                    }
                    else
                    {
                        form.blanketErrorReport( "PresetController.SwapFactoryPresets Error: Expert Mode Preset empty [Could not update controls]", 
                            ErrorType.Preset );
                    }
                } // end of coms connected
            }
            else
            { // easy mode
                // get the starting preset (0)
                p = (EasyModePreset)preset_list.GetFactory( 0 );

                // name came from the file, put into custom list first
                p.Name = preset_list.GetFactoryName( 0 );
                if( !p.Empty )
                {
                    // Bars are stopped while the multi-value list is sent, and restarted only
                    // after the unit's show has been read back.
                    coms.StopBars();
                    if( !form.loadMultiValueList( (EasyModePreset)p, true ) )
                    {
                        form.blanketErrorReport( "PresetController.SwapFactoryPresets Error: Preset not fully loaded... Continuing", 
                            ErrorType.Preset );
                    }
                    if( coms.Connected )
                    {
                        // load into the expert table and graph
                        ExpertModePreset expert = new ExpertModePreset( coms.ManualShow( 0 ) );
                        coms.StartBars();
                        // Match converts the unit's expert values into this easy preset's items. A
                        // mismatch is reported but loading carries on.
                        if( !p.Match( expert ) )
                        {
                            form.blanketErrorReport( "PresetController.SwapFactoryPresets Error: Preset match returned false... Continuing", 
                                ErrorType.Preset );
                        }
                        // add this preset to the factory(0) list - this copies the name used for the file
                        preset_list.AddFactory( p, 0 );
                        // save the working preset
                        working_preset = preset_list.GetFactory( 0 );
                        // renew the preset buttons
                        int count = 0;
                        foreach( IPreset pr in easy_preset_list )
                        {
                            if( count == factory_size )
                            {
                                break;
                            }
                            if( count > 0 )
                            {
                                form.updateFactoryButtonText( count, pr.Name );
                            }
                            count++;
                        } // end of refresh broadcasters
                        // and update the controls
                        UpdateControls( p );
                        // Unlike the expert branch, easy mode records CURRENT_NAME here.
                        // LoadCurrentPreset later reuses it as the preset name.
                        CURRENT_NAME = p.Name;
                    }
                }
                else
                {
                    form.blanketErrorReport( "SwapFactoryPresets Error: Easy Mode Preset empty [Could not update controls]", ErrorType.Preset );
                }
            }
        } // end of Swap Factory Presets

        /// <summary>
        /// Swaps preset list and relevant variables
        /// </summary>
        /// <param name="swap_presets">if True, swaps the factory presets also</param>
        public void SwapMode( SwapPresets swap_presets )
        {
            // clear the preset lists and swap the mode between expert and easy
            if( Defaults.Instance.IsModeEasy )
            {
                // The swap only takes effect when factory(0) already holds a preset of the mode
                // being left. Otherwise just the mode flag changes, and the list and undo stack
                // stay as they are.
                if( IsCurrentPresetEasy() )
                {
                    preset_list = expert_preset_list;
                    working_preset = expert_working_preset;
                    // Only the expert stack is cleared on entering expert mode. The easy stack
                    // keeps its entries across a swap.
                    expert_undo_stack.ClearStack();
                    undo_stack = expert_undo_stack;
                }
                Defaults.Instance.CurrentMode = ModeType.Expert;
            }
            else if( Defaults.Instance.IsModeExpert )
            {
                if( IsCurrentPresetExpert() )
                {
                    preset_list = easy_preset_list;
                    working_preset = easy_working_preset;
                    undo_stack = easy_undo_stack;
                }
                Defaults.Instance.CurrentMode = ModeType.Easy;
            }
            // and finally read in the factory presets
            if( swap_presets == SwapPresets.True )
            {
                SwapFactoryPresets();
            }
            // Resetting the index lets the next PreviewFactoryPreset send even the same index
            // again after a mode change.
            LAST_INDEX = -1;
        }

        /// <summary>
        /// Loads a preset using specified index into the factory list
        /// The Match function raises flags ready to instruct main form to update the controls, conductors, reference tables
        /// </summary>
        /// <param name="index">the index into the factory list, must be an existing one currently</param>
        public ArrayList PreviewFactoryPreset( int index )
        {
            // stop an unnecessary send
            ArrayList result = new ArrayList();
            // Repeating the last index returns an empty list and sends nothing to the unit.
            if( index != LAST_INDEX )
            {
                // Index 0 is the working slot and cannot be previewed. Only 1..factory_size-1 are
                // valid.
                if( index > 0 && index < factory_size )
                {
                    // LAST_INDEX is set before the send, so a failed preload still blocks an
                    // immediate retry of the same index.
                    LAST_INDEX = index;
                    if( Defaults.Instance.IsModeExpert )
                    {
                        // attempt to load this preset into the workspace
                        if( coms.AutoWrite("preload " + index) )
                        {
                            // get factory(0) to leech the name off (not sent by the unit)
                            ExpertModePreset pr = new ExpertModePreset( coms.AutoShow(0) );
                            if( !pr.Empty )
                            {
                                // The preload copies built-in slot index into the unit's
                                // workspace, and show(0) then reads it back. The name comes from
                                // the local list.
                                pr.Name = preset_list.GetFactoryName(index);
                                PRESET_CHANGED = true;
                                UpdateControls( pr );
                                result = pr.FormatTable();
                                // Storing the preview in factory(0) makes it the working copy. The
                                // entry at the index itself is left untouched.
                                preset_list.AddFactory( pr, 0 );
                            }
                            else
                            {
                                form.blanketErrorReport( "PresetController.PreviewFactoryPreset Error: Preset empty [preset loaded but could not update controls]",
                                                         ErrorType.Preset );
                            }
                        }
                    }
                    else
                    {
                        EasyModePreset p = (EasyModePreset)preset_list.GetFactory(index);
                        // format the loading quietly
                        coms.StopBars();
                        // LoadSetupValues decides whether setup items are sent as well. The
                        // startup path in SwapFactoryPresets always sends them.
                        if( !form.loadMultiValueList( p, Defaults.Instance.LoadSetupValues ) )
                        {
                            form.blanketErrorReport( "PresetController.PreviewFactoryPreset Error: Preset not fully loaded... Continuing", 
                                ErrorType.Preset );
                        }
                        // update the table with the preset show, leeching the name
                        if( coms.Connected )
                        {
                            ExpertModePreset p1 = new ExpertModePreset( coms.ManualShow( 0 ) );
                            // Bars are restarted only when connected. After a lost connection they
                            // stay stopped.
                            coms.StartBars();
                            if( !p.Match( p1 ) )
                            {
                                form.blanketErrorReport( "PresetController.PreviewFactoryPreset Error: Preset match returned false... Continuing", 
                                    ErrorType.Preset );
                            }
                            PRESET_CHANGED = true;
                            UpdateControls( p );
                            result = p.FormatTable();
                            // add this preset to the factory list at the position 0
                            preset_list.AddFactory( p, 0 );
                        }
                    }
                    // CURRENT_NAME is set even when the unit was disconnected and factory(0) was
                    // not updated.
                    CURRENT_NAME = preset_list.GetFactoryName(index);
                }
                else
                {
                    form.blanketErrorReport( "PresetController.PreviewFactoryPreset Error: Index (" + index.ToString() + 
                        ") out of bounds [preset not loaded]", ErrorType.Preset );
                }
            }

            return result;
        } // end of Preview Factory Preset

        /// <summary>
        /// Loads a preset into the working space at position (0) and sets controls
        /// </summary>
        /// <param name="index">the index to the preset in the custom list</param>
        public ArrayList PreviewCustomPreset( int index )
        {
            ArrayList result = new ArrayList();
            // get the specified preset
            IPreset p = preset_list.GetCustom( index );
            // check we got one
            if( !p.Empty )
            {
                coms.StopBars();
                // iterate this preset and build commands, sending to unit
                foreach( string s in p.FormatWrite() )
                {
                    // Each formatted "param value" line is sent on its own, and failures are not
                    // checked. The show read afterwards confirms what the unit holds.
                    coms.ManualSet( s );
                }
                // confirm by 'show' command
                if( coms.Connected )
                {
                    ExpertModePreset s_pre = new ExpertModePreset( coms.ManualShow( 0 ) );
                    s_pre.Name = p.Name;
                    // The connection is checked again because the show call may have dropped it.
                    if( coms.Connected )
                    {
                        coms.StartBars();
                        if( !s_pre.Empty )
                        {
                            if( Defaults.Instance.IsModeExpert )
                            {
                                PRESET_CHANGED = true;
                                UpdateControls( s_pre );
                                result = s_pre.FormatTable();
                                CURRENT_NAME = preset_list.GetCustomName( index );
                                preset_list.AddFactory( s_pre, 0 );
                            }
                            else
                            {
                                // In easy mode the custom easy preset is kept in factory(0), not
                                // the expert show. Match first brings its values into line with
                                // the unit.
                                if( p.Match( s_pre ) )
                                {
                                    PRESET_CHANGED = true;
                                    UpdateControls( p );
                                    result = s_pre.FormatTable();
                                    CURRENT_NAME = preset_list.GetCustomName( index );
                                    preset_list.AddFactory( p, 0 );
                                }
                                else
                                {
                                    form.blanketErrorReport( "PresetController.PreviewCustomPreset Error: Could not find Match for show(0) [could not update controls]", 
                                        ErrorType.Preset );
                                }
                            }
                        }
                        else
                        {
                            form.blanketErrorReport( "PresetController.PreviewCustomPreset Error: Preset for show(0) empty [custom (" + 
                                index.ToString() + ") not loaded]", ErrorType.Preset );
                            // When the unit shows nothing after the load, RemoveCustom is called
                            // with no index.
                            preset_list.RemoveCustom();
                        }
                    }
                }
                // so we can load again
                LAST_INDEX = -1;

            }
            else
            {
                form.blanketErrorReport( "PresetController.PreviewCustomPreset Error: Preset custom(" + index.ToString() + 
                    ") empty [could not load preset]", ErrorType.Preset );
            }

            return result;
        }

        /// <summary>
        /// Copies the working preset to factory(0) and updates all controls
        /// Used with bc reloading after Undo
        /// </summary>
        /// <returns>a deep copy of the workspace preset or Empty if not working preset</returns>
        public ArrayList LoadCurrentPreset()
        {
            ArrayList result = new ArrayList();
            if( coms.Connected )
            {
                ExpertModePreset p = new ExpertModePreset( coms.AutoShow( 0 ) );
                if( !p.Empty )
                {
                    // get the table values for logging
                    result = p.FormatTable();
                    if( Defaults.Instance.IsModeExpert )
                    {
                        // The unit does not report a name, so the expert copy takes the last
                        // recorded CURRENT_NAME.
                        p.Name = CURRENT_NAME;
                        preset_list.AddFactory( p, 0 );
                        // fetch the working preset
                        working_preset = preset_list.GetFactory( 0 );
                    }
                    else
                    {
                        // the resulting show only returns expert mode items
                        // and values are converted (volts to dB for example)
                        // because we don't want all the items as a result we have to create an Easy one
                        // then try to match and add....

                        // get the working preset so we can match any items to be converted into the result preset
                        EasyModePreset pr = (EasyModePreset)preset_list.GetFactory( 0 );
                        // Match will return true if all the relevant items are found
                        if( pr != null && pr.Match( p ) )
                        {
                            preset_list.AddFactory( pr, 0 );
                            working_preset = preset_list.GetFactory( 0 );
                        }
                        else
                        {
                            form.blanketErrorReport( "PresetController.LoadCurrentPreset Error: Could not find Match for current settings [could not update Unload preset]", 
                                ErrorType.Preset );
                        }
                    } // end of easy mode
                    // The unit's state now equals factory(0), so a following UpdateUndoStack()
                    // keeps the undo history.
                    PRESET_CHANGED = false;
                }
                else
                {
                    form.blanketErrorReport( "PresetController.LoadCurrentPreset Error: Preset (0) empty [could not update Unload preset]", ErrorType.Preset );
                }
                // so we can load again
                LAST_INDEX = -1;
                // An empty remote name makes the next PreviewRemotePreset send even for the
                // previous name.
                LAST_REMOTE_NAME = string.Empty;
            } // end of !connected

            return result;
        }

        /// <summary>
        /// Loads a preset from working presest factory(0) containing a list of all recent changes
        /// The difference between this and PreviewCustom... is that here we load a preset which was possibly never
        /// uploaded - with the other the data is taken from the unit.
        /// </summary>
        /// <returns>a deep copy of the workspace preset</returns>
        public ArrayList LoadLastSavedPreset()
        {
            ArrayList result = new ArrayList();
            // get the starting preset (0)
            IPreset preset = working_preset;
            // working_preset is the locally edited copy. It may hold changes that never reached
            // the unit, and is replayed to the unit here.
            if( !preset.Empty )
            {
                coms.StopBars();
                // iterate this preset and build commands, sending to unit
                foreach( string s in preset.FormatWrite() )
                {
                    coms.ManualSet( s );
                }
                // confirm by 'show' command
                if( coms.Connected )
                {
                    if( Defaults.Instance.IsModeExpert )
                    {
                        // Only expert mode replaces the preset with the unit's show. Easy mode
                        // keeps the local easy preset as the result.
                        preset = new ExpertModePreset( coms.ManualShow( 0 ) );
                        preset.Name = working_preset.Name;
                    }
                    if( coms.Connected )
                    {
                        coms.StartBars();
                        if( !preset.Empty )
                        {
                            // Unlike the preview paths, this marks the preset unchanged, so the
                            // undo stack survives.
                            PRESET_CHANGED = false;
                            UpdateControls( preset );
                            result = preset.FormatTable();
                            CURRENT_NAME = preset.Name;
                            preset_list.AddFactory( preset, 0 );
                            LAST_INDEX = -1;
                        }
                        else
                        {
                            form.blanketErrorReport( "PresetController.LoadLastSavedPreset Error: Unload preset update returned empty [could not update controls]", 
                                ErrorType.Preset );
                        }
                    }
                }
            }
            else
            {
                form.blanketErrorReport( "PresetController.LoadLastSavedPreset Error: Preset factory(0) returned empty [could not upload]", 
                    ErrorType.Preset );
                // Bars are restarted even though nothing was sent.
                coms.StartBars();
            }

            return result;
        }

        /// <summary>
        /// Sets the controls to the same values as the specified preset
        /// </summary>
        /// <param name="p">the preset</param>
        private void UpdateControls( IPreset p )
        {
            if( !p.Empty )
            {
                // Only easy and expert presets are pushed to the controls. Any other IPreset type,
                // or an empty one, leaves the controls alone.
                if( p is EasyModePreset )
                {
                    foreach( PresetItem i in ( EasyModePreset )p )
                    {
                        form.blanketUpdate( i.Param, i.Value );
                    } // end of table foreach
                } // end of easy mode
                else if( p is ExpertModePreset )
                {
                    foreach( PresetItem i in ( ExpertModePreset )p )
                    {
                        form.blanketUpdate( i.Param, i.Value );
                    } // end of table foreach
                } // end of expert
            } // end of empty check
        } // end of update controls

        /// <summary>
        /// Gets the number of custom presets
        /// </summary>
        /// <returns>the custom count</returns>
        public int GetCustomCount()
        {
            return preset_list.GetCustomCount();
        } // end of get custom count

        /// <summary>
        /// Gets the custom preset name
        /// </summary>
        /// <param name="index">the custom preset index</param>
        /// <returns>the name</returns>
        public string GetCustomName( int index )
        {
            return preset_list.GetCustomName( index );
        } // end of get custom preset name

        /// <summary>
        /// Gets the EasyModePreset
        /// </summary>
        /// <param name="index">the custom preset index</param>
        /// <returns>the EasyModePreset</returns>
        public EasyModePreset GetEasyModePreset( int index )
        {
            // This reads the easy list whatever the current mode, and the index is a factory slot,
            // not a custom one.
            return (EasyModePreset)easy_preset_list.GetFactory( index );
        }

        /// <summary>
        /// Gets the factory preset name
        /// </summary>
        /// <param name="index">the factory preset index</param>
        /// <returns>the name</returns>
        public string GetFactoryName( int index )
        {
            return preset_list.GetFactoryName( index );
        } // end of get custom preset name

        /// <summary>
        /// Gets the table of the specified factory preset
        /// </summary>
        /// <param name="index">the factory preset index</param>
        /// <returns>the formatted table of the preset, or an empty list</returns>
        public ArrayList GetFactoryPresetTable( int index )
        {
            IPreset preset = preset_list.GetFactory( index );
            if( !preset.Empty )
            {
                return preset.FormatTable();
            }
            else
            {
                return new ArrayList();
            }
        } // end of get full factory list

        /// <summary>
        /// Chack's the current preset(0) belongs to the easy mode preset list
        /// This function checks the actual preset so if you load and get an error it will still fail the test
        /// </summary>
        /// <returns>true if is easy preset</returns>
        public bool IsCurrentPresetEasy()
        {
            // The test uses the runtime type of factory(0), so a failed easy load that left an
            // expert preset there reports false.
            return preset_list.GetFactory( 0 ) is EasyModePreset;
        }

        public bool IsCurrentPresetExpert()
        {
            return preset_list.GetFactory( 0 ) is ExpertModePreset;
        }

        /// <summary>
        /// Returns the current value for the specified param
        /// </summary>
        /// <param name="parameter">the parameter name</param>
        /// <returns>the value as a string</returns>
        public string GetItemValue( string parameter )
        {
            // This returns an empty string when the parameter is not in the working preset.
            PresetItem item = working_preset.GetItem( parameter );
            if( item != null )
            {
                return item.Value;
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Copy the current preset into undo stack - if the preset has been changed then clear the stack too
        /// </summary>
        public void UpdateUndoStack()
        {
            // Only a preset change resets the undo state: factory(0) becomes the working copy and
            // the current stack is cleared.
            if( PRESET_CHANGED )
            {
                working_preset = preset_list.GetFactory( 0 );
                ClearStack();
            }
        }

        /// <summary>
        /// Adds a preset to the working preset stack
        /// This path updated via main form handler
        /// </summary>
        /// <param name="command">the full string of the changed preset in format "param value"</param>
        public bool UpdateUndoStack( string command )
        {
            // format the command into two strings
            string[] split = command.Split( new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries );
            // Commands must have exactly two space-separated parts. For example, "gain 3" is
            // accepted and "gain" or "gain 3 4" is rejected.
            if( split.Length == 2 )
            {
                // first find this one in our presetbut we don't want a reference, we need to store
                // a copy of the old, not the course the modified preset travels
                PresetItem pr = working_preset.GetItem( split[ 0 ] );
                if( pr != null )
                {
                    pr = new PresetItem( pr );
                    undo_stack.Push( pr );
                    // ...and now update our working preset with the new right now! good idea?
                    working_preset.UpdatePreset( new PresetItem( pr.Param, split[ 1 ], pr.Id ) );
                    return true;
                }
            }
            else
            {
                form.blanketErrorReport( "PresetController.UpdateUndoStack Error: [command: " + command + " is not in the correct format]", ErrorType.StatusLog );
            }

            return false;
        }

        /// <summary>
        /// Prints the undo stack for test purposes
        /// </summary>
        /// <returns>return string</returns>
        private string PrintStack()
        {
            string ret = string.Empty;
            if( undo_stack.Size > 0 )
            {
                ret = "Undo Stack:\n";
                ArrayList s = undo_stack.GetStack();
                foreach( PresetItem pr in s )
                {
                    ret += pr.Param + " " + pr.Value + "\r\n";
                } // end of iterate stack
            } // end of stack size check

            return ret;
        } // end of print stack

        /// <summary>
        /// Does the actual undo
        /// </summary>
        public void PopStack()
        {
            if( undo_stack.Size > 0 )
            {
                PresetItem pr = undo_stack.Pop();
                bool result = true;
                coms.StopBars();
                // In easy mode the undone value is sent through the form's multi-value loader
                // using easy factory(0). In expert mode the raw "param value" is sent.
                if( Defaults.Instance.IsModeEasy )
                {
                    result = form.loadMultiValueItem( (EasyModePreset)easy_preset_list.GetFactory( 0 ), pr );
                }
                else
                {
                    if( !coms.ManualSet( pr.Param + " " + pr.Value ) )
                    {
                        result = false;
                    }
                }
                if( coms.Connected )
                {
                    coms.StartBars();
                }
                // check if okay
                if( result )
                {
                    // The controls and working preset are rolled back only when the send
                    // succeeded. A failed send still discards the popped entry.
                    form.blanketUpdate( pr.Param, pr.Value );
                    working_preset.UpdatePreset( new PresetItem( pr ) );
                }
            }
        } // end of pop

        /// <summary>
        /// Clears the undo stack
        /// </summary>
        public void ClearStack()
        {
            undo_stack.ClearStack();
        }

        /// <summary>
        /// Returns the Undo stack size
        /// </summary>
        /// <returns>the size</returns>
        public int UndoStackSize()
        {
            return undo_stack.Size;
        } // end of undo stack size

        /// <summary>
        /// A preset is currently loaded or not - obtain a copy and write it to a file
        /// </summary>
        public void SaveToFile()
        {
            if( Defaults.Instance.IsModeExpert )
            {
                // show(0) is read before the connection check, and nothing is saved when
                // disconnected.
                ExpertModePreset p = new ExpertModePreset( coms.AutoShow( 0 ) );
                if( coms.Connected )
                {
                    if( !p.Empty )
                    {
                        file_io.SavePresetToFile( p );
                    } // end of empty check
                    else
                    {
                        form.blanketErrorReport( "PresetController.SaveToFile Error: Preset [show(0)] empty [could not save preset]", ErrorType.Preset );
                    }
                } // end of connected
            }
            else
            { // easy mode
                // Easy mode saves the local factory(0) without asking the unit.
                file_io.SavePresetToFile( preset_list.GetFactory( 0 ) );
            }
        } // end of save to file

        /// <summary>
        /// Open a .chr file (or .chk) containing a single preset from Selrolio FP1000 equipment
        /// The preset is added to the custom preset list
        /// </summary>
        /// <returns>the index of the added custom preset</returns>
        public int OpenPresetFile()
        {
            IPreset p = file_io.OpenPresetFile();
            if( !p.Empty )
            {
                // store the index
                int index = preset_list.NextCustomIndex;
                preset_list.AddCustom(p);
                if( Defaults.Instance.IsModeEasy )
                {
                    // need to add to the expert list too
                    expert_preset_list.AddCustom( p );
                }
                return index;
            } // end of empty check

            return -1;
        } // end of open preset file

        private int LoadStartupPresets()
        {
            string s = coms.Prelist();
            int count = 0;
            if( !string.IsNullOrEmpty( s ) && coms.Connected )
            {
                // Each match is one character that is a space or alphanumeric, then any 8
                // characters, then a dot and the suffix. This is a fixed 9-character name field.
                Regex reg = new Regex( @"[ A-Za-z0-9].{8}\." + Defaults.Instance.Suffix, RegexOptions.Multiline );
                MatchCollection matches = reg.Matches( s );
                count = matches.Count;
                if( count > 0)
                {
                    if( count > factory_size )
                    {
                        // Names past factory_size are dropped, so slots 0..factory_size-1 are all
                        // that is filled.
                        count = factory_size;
                    } // end of match found (but preset object will be empty)

                    // string line breaks
                    Regex noname = new Regex( @"[^A-Za-z0-9]*\." + Defaults.Instance.Suffix, RegexOptions.None );

                    // iterate the matches, skipping the expected presets (<General> subs)
                    IPreset p = null;
                    for( int i = 0; i < count; i++ )
                    {
                        string name = matches[ i ].ToString().Trim();
                        // remove any strings containing line breaks etc
                        Match m = noname.Match( name );
                        if( m.Success )
                        {
                            int index = m.Index;
                            // Anything before the suffix that starts with non-alphanumeric
                            // characters, such as a line break, is cut off at that point.
                            name = name.Remove( index );
                        }
                        else
                        {
                            // With no such run, the name is truncated to its 9-character field,
                            // which drops ".suffix".
                            name = name.Remove( 9 );
                        }
                        if( i == 0 )
                        {
                            // demo mode gets reset by 'show' via AutoShow - this is to get around that
                            p = new ExpertModePreset( coms.ManualShow( i ) );
                            if( p.Empty )
                            {
                                // An empty slot 0 closes the connection and returns 0, which makes
                                // StartFactoryPresets abort.
                                coms.Close();
                                form.blanketErrorReport( "PresetController.StartFactoryPresets Error: Factory preset (" + i.ToString() +
                                                         ") empty [could not initialise]", ErrorType.Preset );
                                count = 0;
                                break;
                            } // end of empty file
                            // name first of all
                            p.Name = name;
                            // assign the working preset
                            expert_working_preset = new ExpertModePreset( (ExpertModePreset)p );
                            expert_working_preset.Name = name;
                        }
                        else
                        {
                            p = new ExpertModePreset();
                            p.Name = name;
                        } // end of demo mode check
                        // add this preset to the factory list at position i
                        expert_preset_list.AddFactory( p, i );
                    } // end of factory file load
                } // end of matches
            }

            return count;
        }

        private bool SetStartupMode( string name )
        {
            bool result = true;
            if( !string.IsNullOrEmpty( name ) )
            { // we can attempt to change mode
                if( name.Equals( "lasteasy" ) )
                {
                    foreach( EasyModePreset i in easy_preset_list )
                    {
                        // This looks for the easy preset whose values match what the unit
                        // currently holds. The first match wins and becomes easy factory(0).
                        if( i.Match( (ExpertModePreset)expert_preset_list.GetFactory( 0 ) ) )
                        {
                            if( Defaults.Instance.IsModeNotSet )
                            {
                                SetupWizard wizard = new SetupWizard( form, coms, ModeType.Easy );
                                if( !wizard.Disposing && !wizard.IsDisposed )
                                {
                                    wizard.ShowDialog();
                                    wizard.Dispose();
                                }
                                else
                                {
                                    form.blanketErrorReport( "PresetController.SetStartupMode Error: Initialising SetupWizard failed [Loading Easy mode default]",
                                        ErrorType.StatusLog );
                                }

                                // The mode switch is signalled only if the wizard actually chose
                                // easy, so closing the wizard without choosing keeps expert.
                                if( Defaults.Instance.WizardIsEasy )
                                { // check so we don't swap mode unwillingly - fatal flaw in SetupWizard
                                    easy_working_preset = i;
                                    easy_preset_list.AddFactory( i, 0 );
                                    // A false result tells StartFactoryPresets to start with the
                                    // easy lists.
                                    result = false;
                                } // end of wizard easy conforms
                            }
                            else
                            {
                                easy_working_preset = i;
                                easy_preset_list.AddFactory( i, 0 );
                                result = false;
                            } // end of mode check
                            break;
                        } // end of default match found
                    } // end of iterate easy_preset_list
                }
                else
                { // expert uploaded as first custom
                    // check if first time ever loaded, prompt for easy mode
                    if( Defaults.Instance.IsModeNotSet )
                    {
                        SetupWizard wizard = new SetupWizard( form, coms, ModeType.Expert );
                        if( !wizard.Disposing && !wizard.IsDisposed )
                        {
                            wizard.ShowDialog();
                            wizard.Dispose();
                        }
                        else
                        {
                            form.blanketErrorReport( "PresetController.SetStartupMode Error: Initialising SetupWizard failed [Loading Easy mode default]",
                                ErrorType.StatusLog );
                        }

                        // start un in easy mode if required, requires us to load a preset straight away
                        // which may break the no_preset update thing (needs checking in main form)
                        if( Defaults.Instance.WizardIsEasy )
                        { // get the first easy availale preset ("Default")
                            easy_working_preset = (EasyModePreset)easy_preset_list.GetFactory( 0 );
                            // The swap counts only when the unit is allowed and the default loaded
                            // fully. Otherwise startup stays in expert mode.
                            if( coms.Allowed && form.loadMultiValueList( easy_working_preset, true ) )
                            {
                                // flag the mode as switched, so we don't have to go via the sanity check below
                                result = false;
                            }
                        } // end of start factory default in Easy mode
                    } // end of first time mode set prompt
                } // end of expert uploaded
            } // end of name check

            // This returns true, meaning stay in expert, when the name is empty or nothing
            // matched.
            return result;
        }

        /// <summary>
        /// Gets the factory presets (guaranteed easy mode settings) for use in Expert mode and setting up preset lists.
        /// The last saved (which should be the same as the hardware one!) preset is read first in Expert mode, but is replaced by
        /// the factory(0) if in Easy mode.
        /// </summary>
        public void StartFactoryPresets()
        {
            if( Defaults.Instance.IsModeExpert && preset_list != null )
            {
                // This resets the factory list before it is reloaded from the unit. On first start
                // preset_list is still null and the step is skipped.
                preset_list.NewFactory();
            }

            int count = LoadStartupPresets();
            if( count <= 0 )
            { // won't be able to do much if the list was empty...
                coms.Close();
                form.blanketErrorReport( "PresetController.StartFactoryPresets Error: Prelist returned zero matches [can't initialise factory list] Shutting down",
                    ErrorType.Preset );
                return;
            } // end of empty check

            // connected (there is no list to load)
            if( coms.Connected )
            {
                bool result = true;
                if( Defaults.Instance.IsMultiMode )
                {
                    // load up the default (last) file
                    // need a new instance else we get a reference to the exisiting one...
                    EasyModePreset p = new EasyModePreset( easy_default_file );
                    p.Name = easy_default_file.Name;
                    easy_preset_list.AddFactory( p, 0 );
                    result = SetStartupMode( expert_preset_list.GetFactoryName( 0 ) );
                }
                if( !result )
                { // must have swapped
                    preset_list = easy_preset_list;
                    working_preset = easy_working_preset;
                    undo_stack = easy_undo_stack;
                }
                else
                {
                    preset_list = expert_preset_list;
                    working_preset = expert_working_preset;
                    undo_stack = expert_undo_stack;
                }
                // sort out the mode here, switching if required
                IPreset p1 = preset_list.GetFactory( 0 );
                // The mode is taken from the type actually in factory(0), not from the wizard
                // result.
                if( !p1.Empty )
                {
                    if( p1 is ExpertModePreset )
                    {
                        Defaults.Instance.CurrentMode = ModeType.Expert;
                    }
                    else
                    {
                        Defaults.Instance.CurrentMode = ModeType.Easy;
                    }

                    UpdateControls( p1 );
                }
                else
                { // don't start anyway
                    coms.Close();
                    form.blanketErrorReport( "PresetController.StartFactoryPresets Error: Preset [factory(0)] return empty [shutting down]", ErrorType.Preset );
                }
                CURRENT_NAME = preset_list.GetFactoryName( 0 );
                working_preset = p1;
            } // end of connected

        } // end of start factory presets

        public string GetExpertModeName( int index )
        {
            return expert_preset_list.GetFactoryName( index );
        }

        public int GetExpertListSize()
        {
            return expert_preset_list.GetFactorySize();
        }

        /// <summary>
        /// This function is a clone of PreviewFactoryPreset and should probably do the same by calling that function!
        /// </summary>
        /// <param name="name">the remote name to obtain info about</param>
        /// <returns>the result arraylist</returns>
        public ArrayList PreviewRemotePreset( string name )
        {
            // stop an unnecessary send
            ArrayList result = new ArrayList();
            if( Defaults.Instance.IsModeExpert && !string.IsNullOrEmpty( name ) )
            {
                // A repeated name is sent again only if CURRENT_NAME has since moved off it.
                if( !LAST_REMOTE_NAME.Equals( name ) || !LAST_REMOTE_NAME.Equals( CURRENT_NAME ) )
                {
                    coms.StopBars();
                    // stop comms from talking on here - leaves show table blank
                    if( coms.RemotePreload( name ) )
                    {
                        ExpertModePreset p = new ExpertModePreset( coms.ManualShow( 0 ) );
                        coms.StartBars();
                        if( !p.Empty )
                        {
                            p.Name = name;
                            CURRENT_NAME = name;
                            PRESET_CHANGED = true;
                            UpdateControls( p );
                            result = p.FormatTable();
                            preset_list.AddFactory( p, 0 );
                            // save the current one so we don't preview the same preset immediately
                            LAST_REMOTE_NAME = name;
                            // reset the builtin preset loader too
                            LAST_INDEX = -1;
                        }
                        else
                        {
                            form.blanketErrorReport( "PresetController.PreviewRemotePreset Error: Preset empty [preset loaded but could not update controls]",
                                ErrorType.Preset );
                        }
                    }
                    else if( coms.Connected )
                    { // load failed - don't stop from previous previews
                        coms.StartBars();
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Returns a list of remote preset names as a string from unit in show mode
        /// </summary>
        public ArrayList GetRemoteList()
        {
            // get the latest list
            string s = coms.RemotePrelist();
            ArrayList remote_list = new ArrayList();
            if( !string.IsNullOrEmpty(s) )
            {
                try
                {
                    // we only want up to the "22 R/W presets.. .3 R/O presets" bit
                    // and don't want the first index of the expected string 'show', we want the 22 which begins after the ':' so plus 1
                    int pos = s.IndexOf(":") + 1;
                    // want to finish at the earliest character index of any of the target strings
                    int end = s.IndexOf("R/", pos);
                    // When there is no "R/" marker, end is -1 and the text is not trimmed down.
                    // The whole reply is then split into names.
                    if( pos < end )
                    {
                        s = s.Substring( pos, ( end - pos ) );
                        s = s.Trim();
                    }
                    if( s.Length > 0 )
                    {
                        // we want a collection of preset names now
                        string[] predelim = s.Split( new char[] { ' ', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries );
                        if( predelim.Length > 0 )
                        {
                            foreach( string x in predelim )
                            {
                                remote_list.Add( x );
                            }
                            // The list is sorted so that EasyUploadRequired and DoEasyUpload can
                            // search it in order.
                            remote_list.Sort();
                        }
                    }
                }
                catch( Exception e )
                {
                    form.blanketErrorReport( "PresetController.GetRemoteList Exception [" + e.GetType().Name + "][" + e.Message + "] Aborting", ErrorType.StatusLog );
                    return new ArrayList();
                }
            } // end of empty check
            return remote_list;
        }

        /// <summary>
        /// Create a list of the easy mode presets as available in the preset list
        /// </summary>
        public ArrayList GetEasyModeList()
        {
            ArrayList local_list = new ArrayList();
            // get the list of easy mode presets
            foreach( EasyModePreset p in easy_preset_list )
            {
                // we don't need index zero, that's the 'current'
                if( p.Index > 0 )
                {
                    local_list.Add( p.Name );
                }
            }
            // sort into alpha order
            try
            {
                local_list.Sort();
            }
            catch( Exception e )
            {
                form.blanketErrorReport( "PresetController.GetEasyModeList Exception [" + e.GetType().Name + "][" + e.Message + "] Aborting", 
                    ErrorType.StatusLog );
                return new ArrayList();
            }
            return local_list;
        }

        public bool EasyUploadRequired()
        {
            // get the latest list of remote presets from the device (list not saved - must compare with local)
            // so we can tell if they are in there already, what needs remove etc
            preset_names = GetRemoteList();

            // get the list of easy mode presets
            easy_presets = GetEasyModeList();

            // An empty remote list, including a failed parse, always leads to an upload.
            if( preset_names.Count == 0 )
            {
                return true; // device is largely empty, don't even bother checking
            }

            // order of query is important here, but not easy to use specific tests for the list class in a foreach loop..
            int where = 0;
            int found = 0;
            // iterate the list of presets we want to upload
            foreach( string s in easy_presets )
            {
                // search from last found index
                if( ( found = preset_names.IndexOf( s.ToLower(), where ) ) > -1 )
                {
                    where = found;
                }
                else
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// This must run after EasyUploadRequired, which fills preset_names and easy_presets.
        /// Reports go through Invoke, so this can run off the UI thread.
        /// </summary>
        public void DoEasyUpload()
        {
            if( easy_presets.Count == 0 )
            {
                // something wrong...
                form.Invoke( form.blanketErrorReport, new object[] { "PresetController.DoUpload Error: No EasyMode presets to upload. Aborting",
                    ErrorType.StatusLog } );
                return;
            }

            coms.StopBars();
            // store the current so we can restore at end
            // tell the observer what action is happening
            form.Invoke( form.blanketErrorReport, new object[] { "PresetController.UploadEasyMode: Saving current preset", ErrorType.StatusLog } );
            // The unit's current settings are captured first, because each upload loads a preset
            // into the workspace and overwrites them.
            ExpertModePreset current = new ExpertModePreset( coms.ManualShow( 0 ) );
            if( !current.Empty )
            {
                current.Name = expert_preset_list.GetFactoryName( 0 );
            }
            else
            { // empty preset returned - can't do much to recover
                form.Invoke( form.blanketErrorReport, new object[] { "PresetController.UploadEasyMode Error: Preset show(0) empty [could not save current state]",
                    ErrorType.StatusLog } );
                // Without a saved copy nothing is uploaded, and bars stay stopped.
                return;
            }

            int where = 0;
            int found = 0;
            // iterate the list of presets we want to upload
            foreach( string s in easy_presets )
            { // make sure we don't upload any already duplicated on the remote
                // This uses the same in-order search as EasyUploadRequired, so only the names
                // reported missing are uploaded.
                if( ( found = preset_names.IndexOf( s.ToLower(), where ) ) > -1 )
                {
                    where = found;
                }
                else
                {
                    form.Invoke( form.blanketErrorReport, new object[] { "PresetController.DoUpload: Uploading preset [" + s + "]", ErrorType.StatusLog } );
                    if( coms.Connected && !SendEasyPreset( (EasyModePreset)easy_preset_list.GetFactory( s ) ) )
                    {
                        form.Invoke( form.blanketErrorReport, new object[] { "PresetController.DoUpload: There was an error uploading [" + s + "]", ErrorType.StatusLog } );
                    } // end of remoteprewrite failed
                } // end of uploaded preset iterate
            }

            // finally write back the current config we took as a copy earlier
            form.Invoke( form.blanketErrorReport, new object[] { "PresetController.UploadEasyMode: Restoring the current preset", ErrorType.StatusLog } );
            foreach( string s in current.FormatWrite() )
            {
                // The restore stops at the first failed set, so a lost connection does not produce
                // a run of failing sends.
                if( !coms.ManualSet( s ) )
                {
                    break;
                }
            }
            if( coms.Connected )
            {
                coms.StartBars();
            }
        }

        private bool SendEasyPreset( EasyModePreset p )
        {
            // FP1000 unit can already have existing presets - repeated send of the same preset name causes crash
            if( form.loadMultiValueList( p, true ) && coms.RemoteManualPrewrite( p.Name ) )
            {
                // ok
                return true;
            }

            return false;
        } // end of SEND PRESET

        private ExpertModePreset expert_working_preset;
        private EasyModePreset easy_working_preset;
        private IPreset working_preset;
        private PresetList expert_preset_list;
        private PresetList easy_preset_list;
        private PresetList preset_list;

        private PresetFileIO file_io;

        private MainForm form;
        private Coms coms;

        private int factory_size = 0;
        private int custom_size = 0;

        // CURRENT_NAME is the name of the preset currently in user preset(0), not nec the one from the Unit
        private string CURRENT_NAME = string.Empty;

        private int LAST_INDEX = -1;

        private string LAST_REMOTE_NAME = string.Empty;

        // the undo_stack pointer is required to ensure the controller knows exactly which undo stack the preset will be/was taken from
        private UndoStack<PresetItem> expert_undo_stack = new UndoStack<PresetItem>();
        private UndoStack<PresetItem> easy_undo_stack = new UndoStack<PresetItem>();
        /// <summary>
        /// This points at either the expert or the easy stack once a mode is chosen. Its own
        /// initial stack is used only before that.
        /// </summary>
        private UndoStack<PresetItem> undo_stack = new UndoStack<PresetItem>();

        // Used in preset changed, when user changes values on controls (most 'real time' use of statuslog)
        private bool PRESET_CHANGED = false;

        // Easy Mode also has 'last' file which must be the first preset (0)
        private EasyModePreset easy_default_file;

        ArrayList preset_names = new ArrayList();
        ArrayList easy_presets = new ArrayList();

    } // end of class PresetController
} // end of namespace
