/*
 * Gathers the agenda's static helpers around a SQLite AGENDA table and per-file settings. Settings
 * are read and written through BDObject, keyed by the current AppData.Id_File, a section name and
 * a key, and each getter supplies its own default; the school-holiday zone settings and an update
 * stamp use file id -1 instead. Event, Repeat and Alarm helpers read and change AGENDA rows by id,
 * and repeated occurrences are copied rows linked back to their source through Id_Event. Day-keyed
 * tables (saints, infos, public holidays) are combined with the movable feasts computed from the
 * Easter date, while school holidays come from a local XML dataset that Check and Update can
 * refresh over the network. Report helpers only assemble a description of datasets and parameters
 * and hand it to a preview control.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using CommonLib;
using GfxLib;
using XmlLib;
using AppLib;
using DataBaseLib;
using static DataBaseLib.DB;
using static DataBaseLib.Sql.SQLite;
using ReportLib;
using NetLib;
using MiscCtrl;
using System.Xml;
using BradaTra.Components;
using Time = CommonLib.DatesTimes.Time;
using Misc = AppLib.Misc;

namespace BradaTra
{
	/// <summary>
	/// Agenda
	/// </summary>
	public class Agenda
	{
		/// <summary>
		/// Reads the Id_File column of the AGENDA row with id aId; -1 comes back whenever the
		/// lookup yields null or DBNull.
		/// </summary>
		public static int GetFileId(int aId)
		{
			int                 Result = -1;

			// Annuaire
			object              Obj = Direct.GetField("AGENDA", "Id_File", aId);
			if (Obj != System.DBNull.Value && Obj != null)
				Result = Convert.ToInt32(Obj);

			return Result;
		}
	
		
		
		/// <summary>
		/// Counts the row as present only when the Id value read back converts to exactly _Id; a
		/// null or DBNull lookup leaves the result false.
		/// </summary>
		public static bool Exist(int _Id)
		{
			bool                Result = false;
			
			object              Obj = Direct.GetField("AGENDA", "Id", _Id);
			if (Obj != System.DBNull.Value && Obj != null)
				if (Convert.ToInt32(Obj) == _Id)
					Result = true;
			
			return Result;
		}
		
        /// <summary>
        /// Process-wide view kind, starting at Week; it is a plain static field, separate from the
        /// value that Properties.Interface.View persists per file.
        /// </summary>
        public static Types.View.Item               View = Types.View.Item.Week;


		public Agenda() {}

        //------------------------------------------------------------------------
        #region Arguments
        public class Args
        {
			public                      Args() {}
			/// <summary>
			/// Static, so every Args instance and every caller share this one value; it starts at
			/// -1.
			/// </summary>
			public  static              int Id = -1;
        }
        #endregion

        //========================================================================
        //	Properties
        //========================================================================
        #region Properties
        public class Properties
        {

            //-------------------------------------
            public static void                          SetEventCtrl(AgendaDaysEventsCtrl _Ctrl)
            {
				// Copies the displayed hours and the working-hours band from the current file's
				// agenda settings onto the control, each with a built-in default: hours 6 to 22
				// shown, 8 to 18 worked, band visible.
				_Ctrl.FirstHour = BDObject.GetIntValue(AppData.Id_File, Tags.Agenda.ToString(), "FirstHour", 6);
				_Ctrl.LastHour = BDObject.GetIntValue(AppData.Id_File, Tags.Agenda.ToString(), "LastHour", 22);
				_Ctrl.WorkAreaVisible = BDObject.GetBoolValue(AppData.Id_File, Tags.Agenda.ToString(), "WorkHourVisible", true);
				_Ctrl.WorkAreaFirstHour = BDObject.GetIntValue(AppData.Id_File, Tags.Agenda.ToString(), "FirstWorkHour", 8);
				_Ctrl.WorkAreaLastHour = BDObject.GetIntValue(AppData.Id_File, Tags.Agenda.ToString(), "LastWorkHour", 18);

				// The weekend checks run after WorkAreaVisible is loaded and before the first
				// visible slot is chosen, because they can only switch the band off, and only for
				// the control's own date.
				bool                            NoWorkSaturday = BDObject.GetBoolValue(AppData.Id_File, Tags.Agenda.ToString(), "NoWorkSaturday", true);
				if (NoWorkSaturday == true)
					if (_Ctrl.Date.DayOfWeek == DayOfWeek.Saturday)
						_Ctrl.WorkAreaVisible = false;

				bool                            NoWorkSunday = BDObject.GetBoolValue(AppData.Id_File, Tags.Agenda.ToString(), "NoWorkSunday", true);
				if (NoWorkSunday == true)
					if (_Ctrl.Date.DayOfWeek == DayOfWeek.Sunday)
						_Ctrl.WorkAreaVisible = false;

				// Scrolls to the start of the working band when it is shown, otherwise to the
				// first displayed hour; with defaults a Wednesday opens at 8:00, while a Saturday,
				// whose band is hidden, opens at 6:00.
				_Ctrl.FirstVisibleTimeSlot.Hour = _Ctrl.WorkAreaVisible == true ? _Ctrl.WorkAreaFirstHour : _Ctrl.FirstHour;
				_Ctrl.FirstVisibleTimeSlot.Minute = 0;

			}
			//-------------------------------------
			public static void                          SetEventCtrl(AgendaDaysTimeSlotCtrl _Ctrl)
			{
				// Loads the same hour settings as the events-control overload; the weekend flags
				// read below do not change the band on this control.
				_Ctrl.FirstHour = BDObject.GetIntValue(AppData.Id_File, Tags.Agenda.ToString(), "FirstHour", 6);
				_Ctrl.LastHour = BDObject.GetIntValue(AppData.Id_File, Tags.Agenda.ToString(), "LastHour", 22);
				_Ctrl.WorkAreaVisible = BDObject.GetBoolValue(AppData.Id_File, Tags.Agenda.ToString(), "WorkHourVisible", true);
				_Ctrl.WorkAreaFirstHour = BDObject.GetIntValue(AppData.Id_File, Tags.Agenda.ToString(), "FirstWorkHour", 8);
				_Ctrl.WorkAreaLastHour = BDObject.GetIntValue(AppData.Id_File, Tags.Agenda.ToString(), "LastWorkHour", 18);

				bool                            NoWorkSaturday = BDObject.GetBoolValue(AppData.Id_File, Tags.Agenda.ToString(), "NoWorkSaturday", true);
				bool                            NoWorkSunday = BDObject.GetBoolValue(AppData.Id_File, Tags.Agenda.ToString(), "NoWorkSunday", true);

				// The first slot here is the first displayed hour on the hour, whatever the
				// working band settings say.
				_Ctrl.FirstTimeSlot.Hour = _Ctrl.FirstHour;
				_Ctrl.FirstTimeSlot.Minute = 0;

			}


			public                      Properties() {}
			//========================================================================
			#region Interface
			public class Interface
			{

				public                  Interface() {}
				//========================================================================
				#region View
				public class View
				{
					public static Types.View.Item           Get()
					{
						// The view is stored as the enum's integer under section 'Agenda', key
						// 'View', so reordering Types.View.Item would change the meaning of values
						// already saved; Week is the default.
						return (Types.View.Item)BDObject.GetIntValue(AppData.Id_File, "Agenda", "View", (int)Types.View.Item.Week);
					}

					public static void                      Set(Types.View.Item _Value)
					{
						// Writes the integer form, the same representation Get casts back to the
						// enum.
						BDObject.SetIntValue(AppData.Id_File, "Agenda", "View", Convert.ToInt32(_Value));
					}

					public                  View() {}
				}
				#endregion
				//========================================================================

				//========================================================================
				#region Colors
				public class Colors
				{
                    public  static Color                    Get(string _Name)
					{
						// Blue is returned only when the name is found neither in the stored XML
						// nor in the built-in defaults.
						Color								Result = Color.Blue;
						
						// The default XML is also the fallback for the stored value, so a file
						// with nothing saved still resolves every name listed in Default.
						string								BaseXmlData = BDObject.GetStringValue(AppData.Id_File, Tags.Agenda.ToString(), "Colors", Default.ToXmlString());
						
						// When the stored XML lacks a name, the second lookup resolves it from the
						// built-in defaults instead.
						bool								Ok = XmlLib.Colors.Get(BaseXmlData, _Name, ref Result);
						if(Ok == false)
							Ok = XmlLib.Colors.Get(Default.ToXmlString(), _Name, ref Result);
						
						return Result;
					}

					public                  Colors() {}
					public class Default
					{
						public static string		ToXmlString()
						{
							// One Column element per colour name, each Data holding four
							// semicolon-separated integers that XmlLib.Colors parses; Get looks
							// entries up by the name attribute.
							return "<Columns>"
								    + "<Column name='DayArea'><Data>255;245;245;245</Data></Column>"
								    + "<Column name='WorkArea'><Data>255;255;255;255</Data></Column>"
								    + "<Column name='HourLineColor'><Data>255;192;192;192</Data></Column>"
								    + "<Column name='HourTextColor'><Data>255;105;105;105</Data></Column>"
								    + "<Column name='HalfHourLineColor'><Data>255;220;220;220</Data></Column>"
								    + "<Column name='HalfHourTextColor'><Data>255;211;211;211</Data></Column>"
								    + "<Column name='TimeLineColor'><Data>255;255;0;0</Data></Column>"
								    + "<Column name='SaintOfDay'><Data>255;70;130;180</Data></Column>"
								    + "<Column name='InfoOfDay'><Data>255;128;128;128</Data></Column>"
								    + "<Column name='BottomTextLeftPage'><Data>255;105;105;105</Data></Column>"
								    + "<Column name='BottomTextRightPage'><Data>255;105;105;105</Data></Column>"
								    + "<Column name='DateOfWeekView'><Data>255;0;0;0</Data></Column>"
								    + "<Column name='NumberOfDayView'><Data>255;0;0;0</Data></Column>"
								    + "<Column name='DayOfDayView'><Data>255;128;128;128</Data></Column>"
								    + "<Column name='MonthYearOfDayView'><Data>255;128;128;128</Data></Column>"
								    + "</Columns>";
						}
					}
				}
				#endregion
				//========================================================================

			}
			#endregion
			//========================================================================

			//========================================================================
			#region Data
			public class Data
			{

				public                  Data() {}
				//========================================================================
				#region TimeSlot
				public class TimeSlot
				{
					public                  TimeSlot() {}
					//========================================================================
					#region FirstHour
					public class FirstHour
					{
						public static int           Get()
						{
							// Same key name and default (6) as SetEventCtrl reads; each TimeSlot
							// class wraps one such setting of the current file with a typed Get
							// and Set under section 'Agenda'.
							return BDObject.GetIntValue(AppData.Id_File, "Agenda", "FirstHour", 6);
						}

						public static void                      Set(int aValue)
						{
							BDObject.SetIntValue(AppData.Id_File, "Agenda", "FirstHour", aValue);
						}

						public                  FirstHour() {}
					}
					#endregion
					//========================================================================

					//========================================================================
					#region LastHour
					public class LastHour
					{
						public static int           Get()
						{
							// Default 22, the same default SetEventCtrl uses for LastHour.
							return BDObject.GetIntValue(AppData.Id_File, "Agenda", "LastHour", 22);
						}

						public static void                      Set(int aValue)
						{
							BDObject.SetIntValue(AppData.Id_File, "Agenda", "LastHour", aValue);
						}

						public                  LastHour() {}
					}
					#endregion
					//========================================================================

					//========================================================================
					#region WorkHourVisible
					public class WorkHourVisible
					{
						public static bool                  Get()
						{
							// Default true; when false SetEventCtrl starts from the first
							// displayed hour instead of the working band.
							return BDObject.GetBoolValue(AppData.Id_File, "Agenda", "WorkHourVisible", true);
						}

						public static void                      Set(bool aValue)
						{
							BDObject.SetBoolValue(AppData.Id_File, "Agenda", "WorkHourVisible", aValue);
						}

                        public                  WorkHourVisible() {}
					}
					#endregion
					//========================================================================

					//========================================================================
					#region FirstWorkHour
					public class FirstWorkHour
					{
						public static int           Get()
						{
							// Default 8, matching SetEventCtrl's FirstWorkHour default.
							return BDObject.GetIntValue(AppData.Id_File, "Agenda", "FirstWorkHour", 8);
						}

						public static void                      Set(int aValue)
						{
							BDObject.SetIntValue(AppData.Id_File, "Agenda", "FirstWorkHour", aValue);
						}

                        public                  FirstWorkHour() {}
					}
					#endregion
					//========================================================================

					//========================================================================
					#region LastWorkHour
					public class LastWorkHour
					{
						public static int           Get()
						{
							// Default 18, matching SetEventCtrl's LastWorkHour default.
							return BDObject.GetIntValue(AppData.Id_File, "Agenda", "LastWorkHour", 18);
						}

						public static void                      Set(int aValue)
						{
							BDObject.SetIntValue(AppData.Id_File, "Agenda", "LastWorkHour", aValue);
						}

                        public                  LastWorkHour() {}
					}
					#endregion
					//========================================================================

					//========================================================================
					#region NoWorkSaturday
					public class NoWorkSaturday
					{
						public static bool                  Get()
						{
							// When true, SetEventCtrl hides the working band on Saturdays;
							// defaults to true.
							return BDObject.GetBoolValue(AppData.Id_File, "Agenda", "NoWorkSaturday", true);
						}

						public static void                      Set(bool aValue)
						{
							BDObject.SetBoolValue(AppData.Id_File, "Agenda", "NoWorkSaturday", aValue);
						}

                        public                  NoWorkSaturday() {}
					}
					#endregion
					//========================================================================

					//========================================================================
					#region NoWorkSunday
					public class NoWorkSunday
					{
						public static bool                  Get()
						{
							// When true, SetEventCtrl hides the working band on Sundays; defaults
							// to true.
							return BDObject.GetBoolValue(AppData.Id_File, "Agenda", "NoWorkSunday", true);
						}

						public static void                      Set(bool aValue)
						{
							BDObject.SetBoolValue(AppData.Id_File, "Agenda", "NoWorkSunday", aValue);
						}

                        public                  NoWorkSunday() {}
					}
					#endregion
					//========================================================================

					//========================================================================
					#region DayColor
					public class DayColor
					{
						public static Color         Get()
						{
							// Stored as an ARGB string under key 'Color'; the default, an opaque
							// (250,250,250), is converted to that same string form so both paths
							// go through ARGBStringToColor.
							return GfxLib.Colors.ARGBStringToColor(BDObject.GetStringValue(AppData.Id_File, "Agenda", "Color", GfxLib.Colors.ColorToARGBString(Color.FromArgb(250, 250, 250))));
						}

						public static void                      Set(Color aValue)
						{
							// ColorToARGBString is the inverse of the parse in Get, so a saved
							// colour round-trips.
							BDObject.SetStringValue(AppData.Id_File, "Agenda", "Color", GfxLib.Colors.ColorToARGBString(aValue));
						}


                        public                  DayColor() {}
					}
					#endregion
					//========================================================================

					//========================================================================
					#region WorkAreaColor
					public class WorkAreaColor
					{
						public static Color         Get()
						{
							// Stored under key 'WorkColor', defaulting to white, in the same ARGB
							// string form as DayColor.
							return GfxLib.Colors.ARGBStringToColor(BDObject.GetStringValue(AppData.Id_File, "Agenda", "WorkColor", GfxLib.Colors.ColorToARGBString(Color.White)));
						}

						public static void                      Set(Color aValue)
						{
							BDObject.SetStringValue(AppData.Id_File, "Agenda", "WorkColor", GfxLib.Colors.ColorToARGBString(aValue));
						}

                        public                  WorkAreaColor() {}
					}
					#endregion
					//========================================================================

				}
				#endregion
				//========================================================================

			}
			#endregion
			//========================================================================

        }
        #endregion
        //========================================================================



        //========================================================================
        //	Types
        //========================================================================
        public class Types
        {
            public  Types() {}
            //------------------------------------------------------------------------
            public class View
            {
                /// <summary>
                /// Stored as integers (Day=0 to Year=3) by Interface.View, so the order of members
                /// is part of the saved data.
                /// </summary>
                public enum             Item
                {
                    Day,
                    Week,
                    Month,
                    Year,
                };

                public static string    GetString(Types.View.Item aType)
                {
					// Maps each view to its French label; a value outside the four members falls
					// through the switch and yields an empty string.
					string          Str = "";

					switch (aType)
					{
						case Agenda.Types.View.Item.Day:
							Str = "Journalier";
							break;
						case Agenda.Types.View.Item.Week:
							Str = "Hebdomadaire";
							break;
						case Agenda.Types.View.Item.Month:
							Str = "Mensuel";
							break;
						case Agenda.Types.View.Item.Year:
							Str = "Annuel";
							break;
					}

					return Str;
				}

				public  View() {}
			}
            //------------------------------------------------------------------------
            public class AlarmUnit
            {
                /// <summary>
                /// Integer values (Minute=0, Hour=1, Day=2) are what the Alarm helpers compare
                /// Alarm_Unit against, so a unit read back as 0 means minutes.
                /// </summary>
                public enum             Item
                {
                    Minute,
                    Hour,
                    Day,
                };

                public static string    GetString(Types.AlarmUnit.Item aType)
                {
					// French plural labels for display; an undefined value yields an empty string.
					string          Str = "";

					switch (aType)
					{
						case Agenda.Types.AlarmUnit.Item.Minute:
							Str = "minute(s)";
							break;
						case Agenda.Types.AlarmUnit.Item.Hour:
							Str = "heure(s)";
							break;
						case Agenda.Types.AlarmUnit.Item.Day:
							Str = "jour(s)";
							break;
					}

					return Str;
				}

				public  AlarmUnit() {}
			}
            //------------------------------------------------------------------------
            public class RepeatUnit
            {
                /// <summary>
                /// Compared as integers in Repeat.CountEstimation; Date marks a single occurrence
                /// on a precise date rather than a recurring period.
                /// </summary>
                public enum             Item
                {
                    Day,
                    Week,
                    Month,
                    Date
                };

                public static string    GetString(Types.RepeatUnit.Item aType)
                {
					// French labels for display; an undefined value yields an empty string.
					string          Str = "";

					switch (aType)
					{
						case Agenda.Types.RepeatUnit.Item.Day:
							Str = "jour(s)";
							break;
						case Agenda.Types.RepeatUnit.Item.Week:
							Str = "semaine(s)";
							break;
						case Agenda.Types.RepeatUnit.Item.Month:
							Str = "mois";
							break;
						case Agenda.Types.RepeatUnit.Item.Date:
							Str = "date précise";
							break;
					}

					return Str;
				}

				public  RepeatUnit() {}
			}
		}
		//========================================================================



		//========================================================================
		//	Data
		//========================================================================
		public class Data
		{
			/// <summary>
			/// File name only; GetXmlDataBaseFieldsModelString prefixes it with
			/// AppLib.Path.DataModel(), so that path must end with a directory separator.
			/// </summary>
			public static string        XmlDataBaseFieldsModelFileName = "AgendaFields.xml";
			public static string        GetXmlDataBaseFieldsModelString()
			{
				// Reads the whole file on each call; File.ReadAllText throws when the file is
				// absent.
				return File.ReadAllText(AppLib.Path.DataModel() + XmlDataBaseFieldsModelFileName);
			}
			public static string        GetFromCommand()
			{
				// The LEFT JOIN keeps events whose Id_Category matches no category row, with the
				// category columns coming back null for them.
				return
					"[AGENDA]"
					+ " LEFT JOIN [AGENDACATEGORIESLIST]"
					+ " ON [AGENDA].[Id_Category] = [AGENDACATEGORIESLIST].[Id]";
			}

			//------------------------------------------------------------------------
			//	Struct
			//	-------------------------------------
            public struct               Struct
            {
				/// <summary>
				/// In-memory copy of one event's editable values; the unit fields are plain
				/// integers, while this class elsewhere compares such units against the Types
				/// enums' integer values.
				/// </summary>
				public Time             StartTime;
				public Time             EndTime;
				public string           Title;
				public string           Comment;
				public int              Priority;
				public int              Id_Category;
				public bool             Alarm_Active;
				public bool             Alarm_AtTime;
				public int              Alarm_Value;
				public int              Alarm_Unit;
				public bool             Repeat_Active;
				public int              Repeat_Value;
				public int              Repeat_Unit;
				public DateTime         Repeat_Date;
				public bool             Locked;
				

                //-------------------------------------
                public                      Struct(
					Time            aStartTime,
					Time            aEndTime,
					string          aTitle,
					string          aComment,
					int             aPriority,
					int             aId_Category,
					bool            aAlarm_Active,
					bool            aAlarm_AtTime,
					int             aAlarm_Value,
					int             aAlarm_Unit,
					bool            aRepeat_Active,
					int             aRepeat_Value,
					int             aRepeat_Unit,
					DateTime        aRepeat_Date,
					bool            aLocked)
				{
                    // Assigns every field, which a C# struct constructor must do before returning,
                    // grouped as core data, alarm, repetition and lock.
                    StartTime = aStartTime;
                    EndTime = aEndTime;
                    Title = aTitle;
                    Comment = aComment;
                    Priority = aPriority;
                    Id_Category = aId_Category;

                    Alarm_Active = aAlarm_Active;
                    Alarm_AtTime = aAlarm_AtTime;
                    Alarm_Value = aAlarm_Value;
                    Alarm_Unit = aAlarm_Unit;

                    Repeat_Active = aRepeat_Active;
                    Repeat_Value = aRepeat_Value;
                    Repeat_Unit = aRepeat_Unit;
                    Repeat_Date = aRepeat_Date;

                    Locked = aLocked;
				}


				//-------------------------------------
				public override string      ToString()
				{
					// Only the title, so anything that shows an event through ToString displays
					// its title.
					return Title;
				}
                //-------------------------------------
                public static bool          operator == (Struct s1, Struct s2)
				{
					// True only when all fifteen fields match; StartTime and EndTime use Time's
					// own equality, strings compare ordinally and Repeat_Date compares the full
					// DateTime including time of day.
					bool                    Result = false;

					if (s1.StartTime == s2.StartTime)
						if (s1.EndTime == s2.EndTime)
							if (s1.Title == s2.Title)
								if (s1.Comment == s2.Comment)
									if (s1.Priority == s2.Priority)
										if (s1.Id_Category == s2.Id_Category)
											if (s1.Alarm_Active == s2.Alarm_Active)
												if (s1.Alarm_AtTime == s2.Alarm_AtTime)
													if (s1.Alarm_Value == s2.Alarm_Value)
														if (s1.Alarm_Unit == s2.Alarm_Unit)
															if (s1.Repeat_Active == s2.Repeat_Active)
																if (s1.Repeat_Date == s2.Repeat_Date)
																	if (s1.Repeat_Value == s2.Repeat_Value)
																		if (s1.Repeat_Unit == s2.Repeat_Unit)
																			if (s1.Locked == s2.Locked)
				                                                                Result = true;

					return Result;
				}

				//-------------------------------------
				public static bool                          operator != (Struct s1, Struct s2)
				{
					// Starts true and becomes false only when every compared field matches; here
					// the start and end times are compared through their Minutes values rather
					// than as Time objects.
					bool                    Result = true;

					if (s1.StartTime.Minutes == s2.StartTime.Minutes)
						if (s1.EndTime.Minutes == s2.EndTime.Minutes)
							if (s1.Title == s2.Title)
								if (s1.Comment == s2.Comment)
									if (s1.Priority == s2.Priority)
										if (s1.Id_Category == s2.Id_Category)
											if (s1.Alarm_Active == s2.Alarm_Active)
												if (s1.Alarm_AtTime == s2.Alarm_AtTime)
													if (s1.Alarm_Value == s2.Alarm_Value)
														if (s1.Alarm_Unit == s2.Alarm_Unit)
															if (s1.Repeat_Active == s2.Repeat_Active)
																if (s1.Repeat_Date == s2.Repeat_Date)
																	if (s1.Repeat_Value == s2.Repeat_Value)
																		if (s1.Repeat_Unit == s2.Repeat_Unit)
																			if (s1.Locked == s2.Locked)
				                                                                Result = false;

					return Result;
				}
			}
			//------------------------------------------------------------------------

			//------------------------------------------------------------------------
			//	Keyword
			//	-------------------------------------
			public class Keyword
			{
				/// <summary>
				/// Default column names for the 'Keyword' setting, turned into XML by
				/// DataList.GetDefaultColumnsXml when nothing is saved.
				/// </summary>
				public static string[]  Default = { "AgendaTitle", "AgendaComment" };

                //-------------------------------------
                public static string        Load()
				{
					// Returns the saved XML for the current file, or the XML built from Default
					// when none is stored.
					return BDObject.GetStringValue(AppData.Id_File, "Agenda", "Keyword", DataList.GetDefaultColumnsXml(Default)) ;
				}

				//-------------------------------------
                public static void          Save(string aXmlData)
				{
					// Stores the XML string exactly as given; Load returns it unchanged
					// afterwards.
					BDObject.SetStringValue(AppData.Id_File, "Agenda", "Keyword", aXmlData);
				}

				public                  Keyword() {}
			}
            //------------------------------------------------------------------------
            #region Export
            public class Export
			{
                /// <summary>
                /// Default column names for the Export setting, in display order: dates, title,
                /// comment, priority, category.
                /// </summary>
                public static string[]      Default = { "AgendaStartDate", "AgendaEndDate", "AgendaTitle", "AgendaComment", "AgendaPriority", "AgendaCategory" };

                public                  Export() {}
            }
            #endregion
            //------------------------------------------------------------------------

			public                  Data() {}
		}
		//========================================================================

        //========================================================================
        //	Repeat
        //========================================================================
        public class Repeat
        {
            public static bool      Add(int aIdSourceEvent, DateTime aRepeatDate)
            {
				// Creates one occurrence of aIdSourceEvent on aRepeatDate: the source row is
				// duplicated, the copy's start and end move to that day keeping hour and minute
				// (seconds and milliseconds set to zero), and the copy is linked back through
				// Id_Event. Example: a source from 09:30 to 10:15 repeated on 11 March gives a
				// copy on 11 March from 09:30 to 10:15.
				bool                Result = false;
				
				// All later writes target the copy's id; the source row is not modified here.
				int		            IdNertEvent = Tools.DuplicateRecord("AGENDA", aIdSourceEvent);
				
				DateTime            StartDate = Convert.ToDateTime(Direct.GetField("AGENDA", "StartDate", IdNertEvent));
				StartDate = new DateTime(aRepeatDate.Year, aRepeatDate.Month, aRepeatDate.Day, StartDate.Hour, StartDate.Minute, 0, 0);
				Direct.SetField("AGENDA", "StartDate", IdNertEvent, StartDate);
				
				// The end also takes aRepeatDate's day, so the copy starts and ends on that same
				// date.
				DateTime            EndDate = Convert.ToDateTime(Direct.GetField("AGENDA", "EndDate", IdNertEvent));
				EndDate = new DateTime(aRepeatDate.Year, aRepeatDate.Month, aRepeatDate.Day, EndDate.Hour, EndDate.Minute, 0, 0);
				Direct.SetField("AGENDA", "EndDate", IdNertEvent, EndDate);
				
				Direct.SetField("AGENDA", "Repeat_Active", IdNertEvent, false); // pour ne pas créer de nouvelles répétitions
				
				// This link is the column that Count and Delete filter on.
				Direct.SetField("AGENDA", "Id_Event", IdNertEvent, aIdSourceEvent);
				
                return Result;
            }

            //-------------------------------------
            public static int       Count(int aIdSourceEvent)
            {
                // Counts rows whose Id_Event equals aIdSourceEvent, i.e. the occurrences made by
                // Add; 0 when the scalar comes back null or DBNull.
                int                 Result = 0;

                object              O = Command.ExeScalar("COUNT([AGENDA].[Id])",
                                                          "[AGENDA]",
                                                          "[AGENDA].[Id_Event]=" + aIdSourceEvent.ToString(), "");
                if (O != System.DBNull.Value && O != null)
                    Result = Convert.ToInt32(O);

                return Result;
            }

            //-------------------------------------
            public static bool      Delete(int aIdEvent)
            {
                // The delete filters on Id_Event rather than Id, so it removes the linked
                // occurrences of aIdEvent, not the row whose own id is aIdEvent.
                bool                Result = false;

                Command.Delete("AGENDA", "Id_Event=" + aIdEvent.ToString());

                return Result;
            }

            //-------------------------------------
            /// <summary>
            /// Estime le nombre de répétitions entre deux dates.
            /// </summary>
            public static int   CountEstimation(DateTime aStartDate, DateTime aEndDate, int aValue, int aUnit)
            {
                // Counts occurrences from aStartDate up to and including aEndDate, each offset
                // computed from aStartDate rather than from the previous occurrence. Example with
                // unit Day, value 3, from 1 to 10 January: 1, 4, 7 and 10 January are counted, 13
                // January ends the loop, result 4.
                int             Result = 0;

                // A precise-date repeat is a single occurrence, so it skips the loop and yields 1.
                if (aUnit != (int)Types.RepeatUnit.Item.Date)
                {
                    DateTime    DateSup = aStartDate;
                    int         Days = 0;
                    int         Months = 0;
                    while (DateSup <= aEndDate)
                    {
                        Result++;
                        switch (aUnit)
                        {
                            case (int)Types.RepeatUnit.Item.Day:
                                Days = Days + aValue;
                                DateSup = aStartDate.AddDays(Days);
                                break;
                            case (int)Types.RepeatUnit.Item.Week:
                                Days = Days + (aValue * 7);
                                DateSup = aStartDate.AddDays(Days);
                                break;
                            // AddMonths on the running total keeps the original day of month where
                            // possible: from 31 January with value 1 the dates are 28 or 29
                            // February, then 31 March, instead of drifting to the end of
                            // February's day number.
                            case (int)Types.RepeatUnit.Item.Month:
                                Months = Months + aValue;
                                DateSup = aStartDate.AddMonths(Months);
                                break;
                        }
                    }
                }
                else
                    Result = 1;

                return Result;
            }

            //-------------------------------------
            public struct           Data
            {
                /// <summary>
                /// Compact repeat settings; == and != compare Date through ToShortDateString, which
                /// ignores the time of day and follows the current culture's date format.
                /// </summary>
                public bool         Active;
                public int          Value;
                public int          Unit;
                public DateTime     Date;

                //-------------------------------------
                public                      Data(bool aActive, int aValue, int aUnit, DateTime aDate)
                {
                    Active = aActive;
                    Value = aValue;
                    Unit = aUnit;
                    Date = aDate;
                }
                //-------------------------------------
                public override string      ToString()
                {
                    // Concatenates the four values with no separator; for example, Active true,
                    // value 2 and unit 1 give 'True', then the short date, then '21'.
                    return Active.ToString() + Date.ToShortDateString() + Value.ToString() + Unit.ToString();
                }

                //-------------------------------------
                public static bool          operator==(Data d1, Data d2 )
                {
                    // Equal when activity, calendar date, unit and value all match.
                    bool                    Result = false;

                    if (d1.Active == d2.Active)
                        if (d1.Date.ToShortDateString() == d2.Date.ToShortDateString())
                            if (d1.Unit == d2.Unit)
                                if (d1.Value == d2.Value)
                                    Result = true;

                    return Result;
                }

                //-------------------------------------
                public static bool          operator!= (Data d1, Data d2)
                {
                    // Mirror of ==: true unless all four compared values match.
                    bool                    Result = true;

                    if (d1.Active == d2.Active)
                        if (d1.Date.ToShortDateString() == d2.Date.ToShortDateString())
                            if (d1.Unit == d2.Unit)
                                if (d1.Value == d2.Value)
                                    Result = false;

                    return Result;
                }
            }
        }
		//========================================================================

		//========================================================================
		//	Search
		//========================================================================
		public class Search
		{

			public                  Search() {}
			//========================================================================
			#region Data
			public class Data
			{
				/// <summary>
				/// Static search state shared by the whole process; the initial start and end
				/// values, 06:00 and 20:00, are fixed on the day the type is initialised, while
				/// Refresh recomputes them for the day it is called.
				/// </summary>
				public static bool          Date = false;
				public static bool          Time = false;
				public static DateTime      StartDateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 6, 0, 0, 0);
				public static DateTime      EndDateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 20, 0, 0, 0);
				public static string        Keyword = "";
				public static int           CategoryId = -1;
				public static int           PriorityIndex = -1;
				
				public static string        SearchKeyWord = "";
				public static string        XmlQuery = "";

				
				
				//-------------------------------------
				public static void                              Refresh()
                {
					// Puts every field back to its initial value, taking today's date at the
					// moment of the call.
					Date = false;
					Time = false;
					StartDateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 6, 0, 0, 0);
					EndDateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 20, 0, 0, 0);
					Keyword = "";
					CategoryId = -1;
					PriorityIndex = -1;
					SearchKeyWord = "";
					XmlQuery = "";
				}

                public                      Data() {}
			}
			#endregion
			//========================================================================

		}
		//========================================================================

		//========================================================================
		//	FrenchScoolHolidays
		//========================================================================
		public class FrenchScoolHolidays
		{
			/// <summary>
			/// Computed once at type initialisation from Location.DataXmlPath(); all methods of
			/// this class use this path, except CheckDataFileName, which takes its path as an
			/// argument.
			/// </summary>
			public static string                XmlDataFileName = Location.DataXmlPath() + "FrenchScoolHolidaysCalendar.xml";
			public static void CheckDataFileName(string aFileName)
			{

				// Makes sure aFileName holds a dataset that DataSet.ReadXml can load; a missing or
				// unreadable file is overwritten with an XML document holding only the XMLTABLE
				// schema.
				bool							ExistOrOk = true;
				if (File.Exists(aFileName) == false)
					ExistOrOk = false;

				if (ExistOrOk == true)
				{
					// The trial read disposes the DataSet in finally, whether ReadXml succeeds or
					// throws.
					DataSet						Ds = new DataSet();
					try
					{
						Ds.ReadXml(aFileName);
					}
					catch (System.Exception)
					{
						ExistOrOk = false;
					}
					finally
					{
						Ds.Dispose();
					}
				}

				if (ExistOrOk == false)
				{

					// Writing the inline schema means a later ReadXml yields Tables[0] with the
					// expected columns and no rows, so the readers below can index Tables[0] on a
					// fresh file.
					string						BaseXmlData = "<XmlDataSet>"
						+ "<xs:schema id='XmlDataSet' xmlns='' xmlns:xs='http://www.w3.org/2001/XMLSchema' xmlns:msdata='urn:schemas-microsoft-com:xml-msdata'>"
						+ "  <xs:element name='XmlDataSet' msdata:IsDataSet='true' msdata:UseCurrentLocale='true'>" + "    <xs:complexType>" + "      <xs:choice minOccurs='0' maxOccurs='unbounded'>"
						+ "        <xs:element name='XMLTABLE'>" + "          <xs:complexType>" + "            <xs:sequence>" + "              <xs:element name='Id' msdata:AutoIncrement='true' msdata:AutoIncrementSeed='1' type='xs:long' />"
						+ "              <xs:element name='Add_Date' type='xs:dateTime' minOccurs='0' />" + "              <xs:element name='Mod_Date' type='xs:dateTime' minOccurs='0' />"
						+ "              <xs:element name='Year' type='xs:long' minOccurs='0' />" + "              <xs:element name='Title' type='xs:string' minOccurs='0' />"
						+ "              <xs:element name='BeginZA' type='xs:dateTime' minOccurs='0' />" + "              <xs:element name='EndZA' type='xs:dateTime' minOccurs='0' />"
						+ "              <xs:element name='BeginZB' type='xs:dateTime' minOccurs='0' />" + "              <xs:element name='EndZB' type='xs:dateTime' minOccurs='0' />"
						+ "              <xs:element name='BeginZC' type='xs:dateTime' minOccurs='0' />" + "              <xs:element name='EndZC' type='xs:dateTime' minOccurs='0' />" + "            </xs:sequence>" + "          </xs:complexType>"
						+ "        </xs:element>" + "      </xs:choice>" + "    </xs:complexType>" + "    <xs:unique name='pk1' msdata:PrimaryKey='true'>" + "      <xs:selector xpath='.//XMLTABLE' />" + "      <xs:field xpath='Id' />"
						+ "    </xs:unique>" + "  </xs:element>" + "</xs:schema>" + "</XmlDataSet>";

					File.WriteAllText(aFileName, BaseXmlData, System.Text.Encoding.UTF8);
				}
			}

			//-------------------------------------
			public static bool                  EditDlg()
			{
				// Shows the school-holiday dialog modally; true only when it closes with OK, and
				// the dialog is disposed either way.
				bool                ret = false;

				// create, call and destroy the dialog
				BradaTra.FrenchScoolHolidays Dlg = new BradaTra.FrenchScoolHolidays();
				if (Dlg.ShowDialog() == DialogResult.OK)
				{
					ret = true;
				}
				Dlg.Dispose();

				return ret;
			}

			//-------------------------------------
			//	FirstYear
			//	-------------------------------------
			public static int                   FirstYear()
			{
				// Returns the Year of the first row in the table's row collection, or -1 when the
				// file is absent or the table has no rows.
				int							Year = -1;

				if (File.Exists(XmlDataFileName) == true)
				{
					DataSet						Ds = new DataSet();
					Ds.ReadXml(XmlDataFileName);
					Ds.Tables[0].DefaultView.Sort = "Year";
					if (Ds.Tables[0].Rows.Count > 0)
						Year = Convert.ToInt32(Ds.Tables[0].Rows[0]["Year"]);

					Ds.Dispose();
				}

				return Year;
			}
			//-------------------------------------
			//	LastYear
			//	-------------------------------------
			public static int                   LastYear()
			{
				// Returns the Year of the last row in the table's row collection, or -1 when the
				// file is absent or the table has no rows.
				int							Year = -1;

				if (File.Exists(XmlDataFileName) == true)
				{
					DataSet						Ds = new DataSet();
					Ds.ReadXml(XmlDataFileName);
					Ds.Tables[0].DefaultView.Sort = "Year";
					if (Ds.Tables[0].Rows.Count > 0)
						Year = Convert.ToInt32(Ds.Tables[0].Rows[Ds.Tables[0].Rows.Count - 1]["Year"]);

					Ds.Dispose();
				}

				return Year;
			}


			//-------------------------------------
			//	CHECK
			//	-------------------------------------
			public static void                  Check(Form aParentForm)
			{
				// Ensures the local file exists, then fetches a single year number over the
				// network and runs a silent Update when it is higher than LastYear; with an empty
				// table LastYear is -1, so any numeric answer triggers the download. A non-numeric
				// answer or no connection leaves everything unchanged.
				CheckDataFileName(XmlDataFileName);

				int							Year = LastYear();
				if (Internet.IsConnected() == true)
				{
					string						AvailableString = Web.GetResponseString("http://www.peldenex.com/download/update/FrenchScoolHolidaysLastYear.dat");
					if (CommonLib.Strings.IsNumeric(AvailableString))
					{
						int							CurrentYear = Convert.ToInt32(AvailableString);
						if (CurrentYear > Year)
						{
							// false skips the confirmation prompt; Update still shows its result
							// messages.
							Update(aParentForm, false);
						}
					}
				}

			}

			//-------------------------------------
			//	UPDATE
			//	-------------------------------------
			public static bool                  Update(Form AParentForm, bool aShowMsg)
			{
				// Asks for confirmation when aShowMsg is set, downloads under a wait message when
				// a connection exists, then reports success, with the year range read back from
				// the new file, or failure.
				bool						Result = false;

				// ASK ?
				bool						Ok = true;
				if (aShowMsg == true)
					if (MessageBox.Show("Confirmez-vous le téléchargement et la mise à jour des calendriers des vacances scolaires  ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
						Ok = false;

				if (Ok == true)
				{
					// INTERNET ?
					if (Internet.IsConnected() == true)
					{
						// WAIT
						Messages.Wait	Msg = new Messages.Wait("Quelques instants, SVP ...", AParentForm);

						// DOWNLOAD
						Result = Download();

						// END WAIT
						Msg.Hide();
						// The wait message is closed and disposed before any result box appears.
						Msg.Dispose();

						if (Result == true)
						{
							// MESSAGE
							MessageBox.Show("Les calendriers des vacances scolaires de " + FirstYear().ToString() + " à " + LastYear().ToString() + " ont été mis à jour.", "Information", MessageBoxButtons.OK,
											MessageBoxIcon.Asterisk);
						}
						else
						{
							// MESSAGE
							MessageBox.Show("Mise à jour a échouée.", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						}
					}
					else
					{
						// MESSAGE
						MessageBox.Show("Vous devez être connecté à internet pour télécharger et mettre à jour les calendriers des vacances scolaires.", "Connexion impossible", MessageBoxButtons.OK, MessageBoxIcon.Stop);
					}
				}

				// Only a successful download stamps the current time, under file id -1, which,
				// like the zone settings, is not tied to the open file.
				if (Result == true)
					BDObject.SetDateTimeValue(-1, "Update", "MicroParam", System.DateTime.Now);

				return Result;
			}

			//-------------------------------------
			//	DOWNLOAD
			//	-------------------------------------
			public static bool                  Download()
			{
				// Fetches the calendar XML as a string and saves it to XmlDataFileName; any
				// exception is shown in a message box and reported as false. A saved file that
				// ReadXml cannot load is replaced by the empty schema on the next
				// CheckDataFileName.
				bool                	ret = false;
				
				try
				{
					string              Xml = NetLib.Web.GetResponseString("http://www.peldenex.com/download/update/FrenchScoolHolidaysCalendar.xml");
					CommonLib.Strings.SaveToFile(Xml, XmlDataFileName );

					ret = true;
				}
				catch (System.Exception ex)
				{
					MessageBox.Show(ex.Message);
				}


				return ret;
			}






			//------------------------------------------------------------------------
			//	FrenchScoolHolidays
			//	-------------------------------------
			public                  FrenchScoolHolidays() {}

			//========================================================================
			#region Zone
			public class Zone
			{
				/// <summary>
				/// Zone settings live under file id -1, section FrenchScoolHolidays, with keys
				/// built as 'Zone' + letter + suffix, e.g. 'ZoneBTitle'; the default title for B is
				/// 'ZONE B'.
				/// </summary>
				public static string        GetTitle(Agenda.FrenchScoolHolidays.Zones aZone)
				{
					return BDObject.GetStringValue(-1, "FrenchScoolHolidays", "Zone" + aZone.ToString() + "Title", "ZONE " + aZone.ToString());
				}        //-------------------------------------
				/// <summary>
				/// The default is the built-in city list for the zone; a stored description
				/// replaces it.
				/// </summary>
				public static string        GetDescription(Agenda.FrenchScoolHolidays.Zones aZone)
				{
					string      DefaultText = "";

					switch (aZone)
					{
						case Agenda.FrenchScoolHolidays.Zones.A:
							DefaultText = "Besançon, Bordeaux, Clermont-Ferrand, Dijon, Grenoble, Limoges, Lyon, Poitiers";
							break;
						case Agenda.FrenchScoolHolidays.Zones.B:
							DefaultText = "Aix-Marseille, Amiens, Caen, Lille, Nancy-Metz, Nantes, Nice, Orléans-Tours, Reims, Rennes, Rouen, Strasbourg";
							break;
						case Agenda.FrenchScoolHolidays.Zones.C:
							DefaultText = "Créteil, Montpellier, Paris, Toulouse, Versailles";
							break;
					}

					return BDObject.GetStringValue(-1, "FrenchScoolHolidays", "Zone" + aZone.ToString() + "Description", DefaultText);
				}        //-------------------------------------
				/// <summary>
				/// Each zone has a fixed default colour converted to the stored ARGB string form; a
				/// value outside A to C keeps white.
				/// </summary>
				public static Color         GetColor(Agenda.FrenchScoolHolidays.Zones aZone)
				{
					Color	DefaultColor = Color.White;
					switch (aZone)
					{
						case Agenda.FrenchScoolHolidays.Zones.A:
							DefaultColor = Color.FromArgb(255, 137, 192, 254);
							break;
						case Agenda.FrenchScoolHolidays.Zones.B:
							DefaultColor = Color.FromArgb(255, 251, 134, 64);
							break;
						case Agenda.FrenchScoolHolidays.Zones.C:
							DefaultColor = Color.FromArgb(255, 239, 209, 1);
							break;
					}
					return GfxLib.Colors.ARGBStringToColor(BDObject.GetStringValue(-1, "FrenchScoolHolidays", "Zone" + aZone.ToString() + "Color", GfxLib.Colors.ColorToARGBString(DefaultColor)));
				}        //-------------------------------------
				public static void          SetTitle(Agenda.FrenchScoolHolidays.Zones aZone, string aValue)
				{
					BDObject.SetStringValue(-1, "FrenchScoolHolidays", "Zone" + aZone.ToString() + "Title", aValue);
				}        //-------------------------------------
				public static void          SetDescription(Agenda.FrenchScoolHolidays.Zones aZone, string aValue)
				{
					BDObject.SetStringValue(-1, "FrenchScoolHolidays", "Zone" + aZone.ToString() + "Description", aValue);
				}        //-------------------------------------
				/// <summary>
				/// Colours are saved as ARGB strings so GetColor can parse them back.
				/// </summary>
				public static void          SetColor(Agenda.FrenchScoolHolidays.Zones aZone, Color aValue)
				{
					BDObject.SetStringValue(-1, "FrenchScoolHolidays", "Zone" + aZone.ToString() + "Color", GfxLib.Colors.ColorToARGBString(aValue));
				}
				//------------------------------------------------------------------------
				public static bool[][]      IsActive(int _Month, int _Year)
				{
					// Returns three arrays, [0] for zone A, [1] for B and [2] for C as in the
					// Zones values, each with one entry per day of the month at index Day-1;
					// February 2024 gives arrays of 29.
					int				        DaysInMonth = DateTime.DaysInMonth(_Year, _Month);
					bool[]			        ResultA = new bool[DaysInMonth];
					bool[]			        ResultB = new bool[DaysInMonth];
					bool[]			        ResultC = new bool[DaysInMonth];

					DataSet			        Ds = new DataSet();
                    // Recreating a missing or unreadable file first means ReadXml always finds
                    // Tables[0].
                    CheckDataFileName(XmlDataFileName);
					Ds.ReadXml(XmlDataFileName); // http://www.education.gouv.fr/pid812/le-calendrier-scolaire.html
					Ds.Tables[0].DefaultView.Sort = "Year";

					// Rows tagged with the requested year or the year before are both searched, so
					// a period stored under the previous year's row that covers days of this month
					// is still found.
					DataRow[]		        FoundRows = Ds.Tables[0].Select("Year=" + _Year.ToString() + " OR Year=" + (_Year - 1).ToString());
					// With fewer than five matching rows every day stays false.
					if (FoundRows.Length >= 5)
					{
						for (int Day = 1; Day <= DaysInMonth; Day++)
						{
							ResultA[Day - 1] = false;
							ResultB[Day - 1] = false;
							ResultC[Day - 1] = false;

							foreach (DataRow Row in FoundRows)
							{
								// Each day is taken at midnight, so a period whose End is midnight
								// of a day still includes that day.
								DateTime	CurrentDateTime = new DateTime(_Year, _Month, Day, 0, 0, 0, 0);

								// Each matched row must hold all six zone dates;
								// Convert.ToDateTime throws on a DBNull cell.
								DateTime	BeginZA = Convert.ToDateTime(Row["BeginZA"]);
								DateTime	EndZA = Convert.ToDateTime(Row["EndZA"]);
								if (CurrentDateTime >= BeginZA && CurrentDateTime <= EndZA)
									ResultA[Day - 1] = true;

								DateTime	BeginZB = Convert.ToDateTime(Row["BeginZB"]);
								DateTime	EndZB = Convert.ToDateTime(Row["EndZB"]);
								if (CurrentDateTime >= BeginZB && CurrentDateTime <= EndZB)
									ResultB[Day - 1] = true;

								DateTime	BeginZC = Convert.ToDateTime(Row["BeginZC"]);
								DateTime	EndZC = Convert.ToDateTime(Row["EndZC"]);
								if (CurrentDateTime >= BeginZC && CurrentDateTime <= EndZC)
									ResultC[Day - 1] = true;
							}
						}
					}
					Ds.Dispose();

					return new bool[][] { ResultA, ResultB, ResultC };
				}
				//-------------------------------------
				public static bool          IsActive(DateTime aDate, ref bool aZA, ref bool aZB, ref bool aZC)
				{
					// Sets aZA, aZB and aZC to true for each zone with a period covering aDate and
					// never sets them to false, so a value passed in as true stays true on a miss.
					bool                    Result = false;

					// Unlike the month overload, it does not recreate the file; when the file is
					// absent the flags stay as passed.
					if (File.Exists(XmlDataFileName) == true)
					{
						DataSet			        Ds = new DataSet();
						Ds.ReadXml(XmlDataFileName); // http://www.education.gouv.fr/pid812/le-calendrier-scolaire.html
						Ds.Tables[0].DefaultView.Sort = "Year";

						DataRow[]		        FoundRows = Ds.Tables[0].Select("Year=" + aDate.Year.ToString() + " OR Year=" + (aDate.Year - 1).ToString());
						if (FoundRows.Length >= 5)
						{
							foreach (DataRow Row in FoundRows)
							{
								DateTime	    BeginZA = Convert.ToDateTime(Row["BeginZA"]);
								DateTime	    EndZA = Convert.ToDateTime(Row["EndZA"]);
								// aDate is compared with its time of day, so 14:00 on a period's
								// last day falls outside it when End is stored at midnight.
								if (aDate >= BeginZA && aDate <= EndZA)
									aZA = true;
								DateTime	    BeginZB = Convert.ToDateTime(Row["BeginZB"]);
								DateTime	    EndZB = Convert.ToDateTime(Row["EndZB"]);
								if (aDate >= BeginZB && aDate <= EndZB)
									aZB = true;
								DateTime	    BeginZC = Convert.ToDateTime(Row["BeginZC"]);
								DateTime	    EndZC = Convert.ToDateTime(Row["EndZC"]);
								if (aDate >= BeginZC && aDate <= EndZC)
									aZC = true;
							}
						}
						Ds.Dispose();
					}

					return Result;
				}

			}
			#endregion
			//========================================================================

			//------------------------------------------------------------------------
			#region Zones
			public enum Zones
			{
				/// <summary>
				/// Values 0 to 2 match the array order returned by IsActive(int, int), and each
				/// member's ToString() ('A', 'B', 'C') builds the setting keys in Zone.
				/// </summary>
				A = 0,
				B = 1,
				C = 2
			}
			#endregion
		}
		//========================================================================

		//========================================================================
		//	RomanCatholicDays
		//========================================================================
		public class RomanCatholicDays
		{
            /// <summary>
            /// French display names that Get returns for each movable feast.
            /// </summary>
            public static string                EasterSunday = "Dimanche de Pâques";
            public static string                EasterMonday = "Lundi de Pâques";
            public static string                AscensionThursday = "Jeudi de l'Ascension";
            public static string                WhitSunday = "Dimanche de Pentecôte";
            public static string                WhitMonday = "Lundi de Pentecôte";

			public static bool                  Is(DateTime aDate)
			{
				// True when aDate's calendar day equals any of the five movable feasts of its
				// year; comparing ToShortDateString values ignores the time of day.
				bool							Result = false;
				if (aDate.ToShortDateString() == Agenda.RomanCatholicDays.Date.EasterSunday(aDate.Year).ToShortDateString())
					Result = true;

				if (aDate.ToShortDateString() == Agenda.RomanCatholicDays.Date.EasterMonday(aDate.Year).ToShortDateString())
					Result = true;

				if (aDate.ToShortDateString() == Agenda.RomanCatholicDays.Date.AscensionThursday(aDate.Year).ToShortDateString())
					Result = true;

				if (aDate.ToShortDateString() == Agenda.RomanCatholicDays.Date.WhitSunday(aDate.Year).ToShortDateString())
					Result = true;

				if (aDate.ToShortDateString() == Agenda.RomanCatholicDays.Date.WhitMonday(aDate.Year).ToShortDateString())
					Result = true;

				return Result;
			}

			//-------------------------------------
			public static string                Get(DateTime aDate)
			{
				// Checks the five feasts in turn and keeps the last match; their offsets from
				// Easter Sunday (0, 1, 39, 49, 50 days) differ, so at most one can match. Empty
				// string when none does.
				string							Result = "";
				if (aDate.ToShortDateString() == Agenda.RomanCatholicDays.Date.EasterSunday(aDate.Year).ToShortDateString())
					Result = RomanCatholicDays.EasterSunday;

				if (aDate.ToShortDateString() == Agenda.RomanCatholicDays.Date.EasterMonday(aDate.Year).ToShortDateString())
					Result = RomanCatholicDays.EasterMonday;

				if (aDate.ToShortDateString() == Agenda.RomanCatholicDays.Date.AscensionThursday(aDate.Year).ToShortDateString())
					Result = RomanCatholicDays.AscensionThursday;

				if (aDate.ToShortDateString() == Agenda.RomanCatholicDays.Date.WhitSunday(aDate.Year).ToShortDateString())
					Result = RomanCatholicDays.WhitSunday;

				if (aDate.ToShortDateString() == Agenda.RomanCatholicDays.Date.WhitMonday(aDate.Year).ToShortDateString())
					Result = RomanCatholicDays.WhitMonday;

				return Result;
			}
			//------------------------------------------------------------------------
			//	RomanCatholicDays
			//	-------------------------------------
			public                  RomanCatholicDays() {}
			//========================================================================
			#region Date
			public class Date
			{
				public static DateTime          EasterSunday(int aYear)
				{
					// Computes Easter Sunday of aYear with integer division and remainders only.
					// Traced for 2024: AnneeModulo19 is 10, AnneeSur100 20, football 4, dimanche 5
					// and the 451 quotient 0, so 4 + 5 + 114 = 123 gives mois 123 / 31 = 3 and
					// jour 123 % 31 + 1 = 31, i.e. 31 March 2024.
					int							Annee = aYear;
					int							AnneeModulo19 = Annee % 19;
					int							AnneeSur100 = Annee / 100;
					int							AnneeModulo100 = Annee % 100;
					int							quotientAnneeSur100Sur4 = AnneeSur100 / 4;
					int							AnneeSur100Modulo4 = AnneeSur100 % 4;
					int							quotient8PlusAnneeSur100Sur25 = (AnneeSur100 + 8) / 25;
					int							quotient8PlusAnneeSur100Sur25Moins1Sur3 = (AnneeSur100 - quotient8PlusAnneeSur100Sur25 + 1) / 3;
					int							football = (AnneeModulo19 * 19 + AnneeSur100 - quotientAnneeSur100Sur4 - quotient8PlusAnneeSur100Sur25Moins1Sur3 + 15) % 30;
					int							quotientAnneeModulo100Sur4 = AnneeModulo100 / 4;
					int							AnneeModulo100Modulo4 = AnneeModulo100 % 4;
					int							dimanche = (32 + 2 * AnneeSur100Modulo4 + 2 * quotientAnneeModulo100Sur4 - football - AnneeModulo100Modulo4) % 7;
					int							quotient11x19xAnneeModulo19PlusFootballPlusDimanche451 =
						(AnneeModulo19 + 11 * football + 22 * dimanche) / 451;
					int							quotientSomme114Sur31 = (football + dimanche - 7 * quotient11x19xAnneeModulo19PlusFootballPlusDimanche451 + 114) / 31;
					int							jour = (football + dimanche - 7 * quotient11x19xAnneeModulo19PlusFootballPlusDimanche451 + 114) % 31 + 1;

					int							mois = quotientSomme114Sur31;
					DateTime						Result = new DateTime(aYear, mois, jour);
					return Result;
				}
				//-------------------------------------
				public static DateTime          EasterMonday(int aYear)
				{
					// One day after Easter Sunday; 1 April for 2024.
					return EasterSunday(aYear).AddDays(1);
				}

				//-------------------------------------
				public static DateTime          AscensionThursday(int aYear)
				{
					// Thirty-nine days after Easter Sunday, a Thursday; 9 May for 2024.
					return EasterSunday(aYear).AddDays(39);
				}

				//-------------------------------------
				public static DateTime          WhitSunday(int aYear)
				{
					// Forty-nine days after Easter Sunday; 19 May for 2024.
					return EasterSunday(aYear).AddDays(49);
				}

				//-------------------------------------
				public static DateTime          WhitMonday(int aYear)
				{
					// Fifty days after Easter Sunday; 20 May for 2024.
					return EasterSunday(aYear).AddDays(50);
				}

				public                  Date() {}
			}
			#endregion
			//========================================================================

		}
		//========================================================================

		//========================================================================
		//	DaysString
		//========================================================================
		public class DaysString
		{
			public static void              ListDlg(string aTitle, string aTableName, bool aAdd, bool aEdit, bool aDelete, bool aPrint)
			{
				// Configures the list dialog with the add, edit and delete permissions for
				// aTableName, shows it modally and disposes it when it closes.
				DaysStringList Dlg = new DaysStringList();

				// A list that cannot add (the saints) only edits its one row per day: make them the first time.
				if (!aAdd) InitialiseData(aTableName);

				Dlg.Add = aAdd;
				Dlg.Edit = aEdit;
				Dlg.Delete = aDelete;
				Dlg.Title = aTitle;
				Dlg.TableName = aTableName;
				Dlg.ShowDialog();
				Dlg.Dispose();
			}
			//-------------------------------------
			public static bool              EditDlg(ref int aDay, ref int aMonth, ref string aTitle, string aTableName)
			{
				// aDay == -1 opens the dialog in add mode; any other value edits an existing entry
				// with day and month locked, so only the title can change. On OK, the dialog's
				// month, day and title are copied back through the ref parameters and true is
				// returned.
				bool							Result = false;

				EnterDaysStringList				Dlg = new EnterDaysStringList();

				Dlg.TableName = aTableName;

				if (aDay != -1)
					// modification
				{
					Dlg.Ed_Day.Enabled = false;
					Dlg.Ed_Month.Enabled = false;
					Dlg.Ed_Month.Value = aMonth;
					Dlg.Ed_Day.Value = aDay;
					Dlg.Ed_Title.Text = aTitle;
				}
				else
					// ajout
					Dlg.Add = true;

				if (Dlg.ShowDialog() == DialogResult.OK)
				{
					aMonth = Convert.ToInt32(Dlg.Ed_Month.Value);
					aDay = Convert.ToInt32(Dlg.Ed_Day.Value);
					aTitle = Dlg.Ed_Title.Text;
					Result = true;
				}

				Dlg.Dispose();

				return Result;
			}

			//-------------------------------------
			public static bool              DateExist(string aTableName, int aDay, int aMonth)
			{
				// True when the open file already has at least one row for that day and month in
				// aTableName.
				bool		                Result = true;

				QueryDataSet				Qds = new QueryDataSet();

				Qds.Sql.Lines.Add("SELECT [Id], [Id_File], [Day], [Month], [Title], [Add_Date], [Mod_Date]");
				Qds.Sql.Lines.Add("FROM [" + aTableName + "]");
				Qds.Sql.Lines.Add("WHERE [Id_File]=" + AppData.Id_File.ToString() + " AND [Day]=" + aDay.ToString() + " AND [Month]=" + aMonth.ToString());
				Qds.Open();

				if (Qds.IsEmpty() == true)
					Result = false;

				Qds.Close();
				Qds.Dispose();

				return Result;
			}

			//-------------------------------------
			public static void              InitialiseData(string aTableName)
			{
				// vérifie que le fichier courant ne contient pas déjà des données
				QueryDataSet				Qds = new QueryDataSet();
				// Seeds one row with an empty title for every calendar day of the open file when
				// it has none yet, so edit-only lists find a row for each date.
				Qds.Sql.Lines.Add("SELECT [Id], [Id_File], [Day], [Month], [Title], [Add_Date], [Mod_Date]");
				Qds.Sql.Lines.Add("FROM [" + aTableName + "]");
				Qds.Sql.Lines.Add("WHERE [Id_File]=" + AppData.Id_File.ToString());
				Qds.Sql.Lines.Add("ORDER BY [Month], [Day]");
				Qds.Open();

				//s'il ne contient pas de données => Initialise les données
				if (Qds.IsEmpty() == true)
				{
					// The year 2000 is a leap year, so February gets 29 days and the loops create
					// 366 rows, including 29 February.
					for (int Month = 1; Month <= 12; Month++)
						for (int Day = 1; Day <= DateTime.DaysInMonth(2000, Month); Day++)
						{
							Qds.Insert();

							Qds.SetField("Id_File", AppData.Id_File.ToString());
							Qds.SetField("Add_Date", System.DateTime.Now);
							Qds.SetField("Mod_Date", System.DateTime.Now);

							Qds.SetField("Day", Day);
							Qds.SetField("Month", Month);
							Qds.SetField("Title", "");
						}
					// A single Post follows the last Insert.
					Qds.Post();
				}

				Qds.Close();
				Qds.Dispose();
			}

			//-------------------------------------
			public static void              SetTitle(string aTableName, int aDay, int aMonth, string aTitle)
			{
				// Updates the title and Mod_Date only when a row exists for that day and month; no
				// row is inserted for a missing date.
				QueryDataSet				Qds = new QueryDataSet();

				Qds.Sql.Lines.Add("SELECT [Id], [Id_File], [Day], [Month], [Title], [Add_Date], [Mod_Date]");
				Qds.Sql.Lines.Add("FROM [" + aTableName + "]");
				Qds.Sql.Lines.Add("WHERE [Id_File]=" + AppData.Id_File.ToString() + " AND [Day]=" + aDay.ToString() + " AND [Month]=" + aMonth.ToString());
				Qds.Open();

				if (Qds.IsEmpty() == false)
				{
					Qds.SetField("Mod_Date", System.DateTime.Now);
					Qds.SetField("Title", aTitle);
					Qds.Post();
				}

				Qds.Close();
				Qds.Dispose();

			}

			//-------------------------------------
			public static int               Add(string aTableName, int aDay, int aMonth, string aTitle)
			{
				// Creates an empty record through Tools.AddNewEmptyRecord, reopens it by the
				// returned id and fills file id, timestamps, day, month and title; the id is
				// returned even when the reopen finds no row.
				int					        Result = Tools.AddNewEmptyRecord(aTableName);

				QueryDataSet				Qds = new QueryDataSet();

				Qds.Sql.Lines.Add("SELECT [Id], [Id_File], [Day], [Month], [Title], [Add_Date], [Mod_Date]");
				Qds.Sql.Lines.Add("FROM [" + aTableName + "]");
				Qds.Sql.Lines.Add("WHERE [Id]=" + Result.ToString());
				Qds.Open();

				if (Qds.IsEmpty() == false)
				{
					Qds.SetField("Id_File", AppData.Id_File.ToString());
					Qds.SetField("Add_Date", System.DateTime.Now);
					Qds.SetField("Mod_Date", System.DateTime.Now);

					Qds.SetField("Day", aDay);
					Qds.SetField("Month", aMonth);
					Qds.SetField("Title", aTitle);
					Qds.Post();
				}

				Qds.Close();
				Qds.Dispose();

				return Result;
			}


			//-------------------------------------
			public static void              Delete(int aId, string aTableName)
			{
				// Deletes by record id in the given table, whatever file the row belongs to.
				Command.DeleteRecord(aTableName, aId);
			}

			//================================
			//================================
			public class        Default
			{
				//-------------------------------------
				public static string            DataDefaultPath()
				{
					// The resources folder under the software path, or a project folder relative
					// to it in a development session; it is created when missing so callers can
					// build file paths under it.
					string          Result = AppLib.Path.Software() + "Ressources\\DataDefault\\";
					if (Misc.IsDevSession())
					{
						Result = AppLib.Path.Software() + "..\\PeldeNex-Smart_Organizer\\Project\\DataDefault\\";
					}
					Directories.CreateIfNotExist(Result);
					return Result;
				}
				//-------------------------------------
				public static bool          Add(int aFileId, string aTableName, string aFileName)
				{
					bool						Result = false;

					QueryDataSet				Qds = new QueryDataSet();

					// Copies Day, Month and Title from the first table of aFileName into
					// aTableName for aFileId, only when that file has no rows in the table yet;
					// true means it seeded, false that data already existed, so repeated calls
					// never duplicate the defaults.
					Qds.Sql.Lines.Add("SELECT * FROM [" + aTableName + "] WHERE [Id_File]=" + aFileId.ToString());
					Qds.Open();
					if (Qds.IsEmpty() == true)
					{
					
	
						DataSet					CurrentDs = new DataSet();
						CurrentDs.ReadXml(DataDefaultPath() + aFileName);
						foreach (DataRow Row in CurrentDs.Tables[0].Rows)
						{
							Qds.Insert();

							Qds.SetField("Id_File", aFileId.ToString());
							Qds.SetField("Add_Date", System.DateTime.Now);
							Qds.SetField("Mod_Date", System.DateTime.Now);

							Qds.SetField("Day", Row["Day"]);
							Qds.SetField("Month", Row["Month"]);
							Qds.SetField("Title", Row["Title"]);
						}
						Qds.Post();
						CurrentDs.Dispose();

						Result = true;
					}

					Qds.Close();
					Qds.Dispose();



					return Result;
				}
			}
			//================================
		}
		//========================================================================

		//========================================================================
		//	SaintsDays
		//========================================================================
		public class SaintsDays
		{
			/// <param name="aMonth">Janvier = 1</param>
			public static string[]          Get(int aMonth)
			{
				// Collects the month's non-null titles in day order, joins them with '#' and
				// splits them back into an array. Positions match days only while every day has a
				// title, since null titles are skipped; a title containing '#' splits into two
				// entries; a month with no titles returns a single empty string.
				string						ListStr = "";

				SQLiteCommand				Query = new SQLiteCommand();
				Query.Connection = Connection.DBConnection;
				Query.CommandText = "SELECT [Title] FROM [AGENDASAINTSDAYS] WHERE [Id_File]=" + AppData.Id_File.ToString() + " AND [Month]=" + aMonth.ToString() + " ORDER BY [Day]";
				SQLiteDataReader			Reader = Query.ExecuteReader();
				if (Reader.HasRows == true)
				{
					while (Reader.Read())
					{
						if (Reader["Title"] != System.DBNull.Value)
						{
							if (ListStr != "")
								ListStr += "#";
							ListStr += Reader["Title"].ToString();
						}
					}
				}
				Reader.Close();
				Query.Dispose();

				return ListStr.Split('#');
			}
			//-------------------------------------
			public static string            Get(DateTime aDate)
			{
				// Title stored for the date's day and month in the open file, or an empty string
				// when the lookup yields null or DBNull.
				string						Return = "";

				object						O = Command.ExeScalar("[Title]",
																  "AGENDASAINTSDAYS",
																  "[Id_File]=" + AppData.Id_File.ToString() + " AND [Day]=" + aDate.Day.ToString() + " AND [Month]=" + aDate.Month.ToString(),
																  "");
				if (O != System.DBNull.Value && O != null)
					Return = O.ToString();

				return Return;
			}
		}
		//========================================================================

		//========================================================================
		//	InfosDays
		//========================================================================
		public class InfosDays
		{
			public static string            Get(DateTime aDate)
			{
				// Starts from the stored info text for the day and month, then lets a movable
				// feast name replace it; on Easter Monday the feast name wins over any stored
				// text.
				string						Return = "";

				object						O = Command.ExeScalar("[Title]",
																  "AGENDAINFOSDAYS",
																  "[Id_File]=" + AppData.Id_File.ToString() + " AND [Day]=" + aDate.Day.ToString() + " AND [Month]=" + aDate.Month.ToString(),
																  "");
				
				
				if (O != System.DBNull.Value && O != null)
					Return = O.ToString();

				
				string						Str = Agenda.RomanCatholicDays.Get(aDate);
				if(Str != "")
					Return = Str;
				
				return Return;
			}
			//-------------------------------------
			public static string[]          Get(int aMonth)
			{
				// Always 31 slots indexed by Day-1, filled only from rows with both Title and Day
				// set; days without rows, and slots past the month's length, stay empty strings.
				string[]					Return = new string[0];

				Return = new string[31];

				for (int i = 0; i < Return.Length; i++)
					Return[i] = "";

				SQLiteCommand				Query = new SQLiteCommand();
				Query.Connection = Connection.DBConnection;
				Query.CommandText = "SELECT [Title], [Day] FROM [AGENDAINFOSDAYS] WHERE [Id_File]=" + AppData.Id_File.ToString() + " AND [Month]=" + aMonth.ToString() + " ORDER BY [Day]";
				SQLiteDataReader			Reader = Query.ExecuteReader();
				if (Reader.HasRows == true)
				{
					while (Reader.Read())
					{
						if (Reader["Title"] != System.DBNull.Value && Reader["Day"] != System.DBNull.Value)
						{
							Return[Convert.ToInt32(Reader["Day"]) - 1] = Reader["Title"].ToString();
						}
					}
				}
				Reader.Close();
				Query.Dispose();

				return Return;
			}
		}
		//========================================================================

		//========================================================================
		//	MoonPhase
		//========================================================================
		public class MoonPhase
		{
			/// <summary>
			/// Turns the date into a day count, with January and February counted in the previous
			/// year, subtracts a fixed offset, divides by the mean lunar month and keeps the
			/// fractional part. A positive quotient gives a result in [0, 1); the int cast
			/// truncates toward zero, so a negative quotient leaves a negative fraction.
			/// </summary>
			public static double                Get(DateTime dt)
			{
				int yy = dt.Year;
				int mm = dt.Month;
				int dd = dt.Day;


				// January and February become months 13 and 14 of the previous year before ++mm
				// shifts every month by one; 15 February 2024 becomes yy 2023, mm 15.
				if (mm < 3)
				{
					yy--;
					mm += 12;
				}
				++mm;

				double Tmp1 = 365.25 * yy;
				double Tmp2 = 30.6 * mm;

				double Val = (Tmp1 + Tmp2 + dd - 694039.09) / 29.5305882; /*Divise par la longueur moyenne du mois lunaire*/
				int PhaseLune = (int)(Val);
				Val -= PhaseLune;

				return Val;
			}

			//-------------------------------------
			public static void              Draw(Graphics g, Rectangle aRect, double aPhase, Color aMoonColor, Color aShadowColor)
			{
				// Paints the whole disk in aMoonColor, then a shadow path, then the outline.
				// aPhase is compared with 25, 50 and 75, so it works on a 0 to 100 scale rather
				// than the 0 to 1 fraction Get returns; exactly 50 draws no shadow.
				int							Heigth = aRect.Height - 1;
				int							Width = aRect.Width - 1;

				g.FillEllipse(new SolidBrush(aMoonColor), aRect.Left, aRect.Top, Width, Heigth);
				GraphicsPath				Gpath = new GraphicsPath();

				// Below 50 the shadow starts from the left half-disk, the arc sweeping -180
				// degrees from the top; above 50 it starts from the right half.
				if (aPhase < 50)  //premier et deuxième quartier
				{
					Gpath.Reset();

					//---- dessin du demi disque (ombre)
					Gpath.AddArc(new Rectangle(aRect.Left, aRect.Top, Width, Heigth), -90, -180);


					//---- dessin de l ombre partielle
					decimal						val = Convert.ToDecimal(Math.Abs(Math.Abs(Math.Truncate(aPhase) - 25) / 25));

					// The inner ellipse width falls linearly to zero at 25 and back to full width
					// at 0 and 50; for aPhase 10 in a 100-pixel rectangle, Width is 99, val is
					// 15/25 = 0.6, ArcWidth 59 and ArcLeft 20.
					int							ArcWidth = (int)((decimal)Width * val);
					int							ArcLeft = (Width - ArcWidth) / 2;

					// Before 25 the inner arc bulges right and widens the shadow beyond the left
					// half, so 0 shades the whole disk; after 25 it bulges left and narrows it,
					// leaving a sliver near 50. At exactly 25 a vertical line through the centre
					// closes the half-disk.
					if (ArcWidth > 0)
						Gpath.AddArc(new Rectangle(aRect.Left + ArcLeft, aRect.Top, ArcWidth, Heigth), 90, (aPhase < 25 ? -1 : 1) * 180);
					else
						Gpath.AddLine(aRect.Left + ArcLeft, aRect.Top + Heigth, aRect.Left + ArcLeft, aRect.Top);

					g.FillPath(new SolidBrush(aShadowColor), Gpath);
					g.DrawPath(new Pen(aShadowColor), Gpath);

				}
				else if (aPhase > 50)  //troisième et quatrième quartier
				{
					Gpath.Reset();
					//---- dessin du demi disque (ombre)
					Gpath.AddArc(new Rectangle(aRect.Left, aRect.Top, Width, Heigth), -90, 180);


					//---- dessin de l ombre partielle
					decimal						val = Convert.ToDecimal(Math.Abs(Math.Abs(Math.Truncate(aPhase - 50) - 25) / 25));

					int							ArcWidth = (int)((decimal)Width * val);
					int							ArcLeft = (Width - ArcWidth) / 2;

					// Same construction mirrored: the right half-disk is shaded, cut down by an
					// inner arc bulging right before 75 and enlarged by one bulging left after it,
					// so shading grows from a sliver after 50 to nearly the full disk near 100.
					if (ArcWidth > 0)
						Gpath.AddArc(new Rectangle(aRect.Left + ArcLeft, aRect.Top, ArcWidth, Heigth), 90, (aPhase < 75 ? -1 : 1) * 180);
					else
						Gpath.AddLine(aRect.Left + ArcLeft, aRect.Top + Heigth, aRect.Left + ArcLeft, aRect.Top);

					g.FillPath(new SolidBrush(aShadowColor), Gpath);
					g.DrawPath(new Pen(aShadowColor), Gpath);
				}


				// The outline is drawn last, over the edge of the shadow.
				g.DrawEllipse(new Pen(aMoonColor), aRect.Left, aRect.Top, Width, Heigth);
			}
		}
		//========================================================================

		//========================================================================
		//	PublicHolidays
		//========================================================================
		public class PublicHolidays
		{
			public static bool			Is(DateTime aDate)
			{
				// True when the table lookup for the day and month yields a value other than null
				// or DBNull, or otherwise when the date is a movable feast.
				bool						Return = false;

				object						O = Command.ExeScalar("[Title]",
																  "AGENDAPUBLICHOLIDAYS",
																  "[Id_File]=" + AppData.Id_File.ToString() + " AND [Day]=" + aDate.Day.ToString() + " AND [Month]=" + aDate.Month.ToString(),
																  "");
				if (O != System.DBNull.Value && O != null)
					Return = true;

				if (Return == false)
					Return = RomanCatholicDays.Is(aDate);

				return Return;
			}
			//-------------------------------------
			public static string[]          Get(int aMonth)
			{
				// Always 31 slots indexed by Day-1, filled only from rows with both Title and Day
				// set; the other slots stay empty strings.
				string[]					Return = new string[0];

				Return = new string[31];

				for (int i = 0; i < Return.Length; i++)
					Return[i] = "";

				SQLiteCommand				Query = new SQLiteCommand();
				Query.Connection = Connection.DBConnection;
				Query.CommandText = "SELECT [Title], [Day] FROM [AGENDAPUBLICHOLIDAYS] WHERE [Id_File]=" + AppData.Id_File.ToString() + " AND [Month]=" + aMonth.ToString() + " ORDER BY [Day]";
				SQLiteDataReader			Reader = Query.ExecuteReader();
				if (Reader.HasRows == true)
				{
					while (Reader.Read())
					{
						if (Reader["Title"] != System.DBNull.Value && Reader["Day"] != System.DBNull.Value)
						{
							Return[Convert.ToInt32(Reader["Day"]) - 1] = Reader["Title"].ToString();
						}
					}
				}
				Reader.Close();
				Query.Dispose();

				return Return;
			}
			//-------------------------------------
			public static string            Get(DateTime aDate)
			{
				// Stored holiday title for the day and month, replaced by a movable feast name
				// when the date is one.
				string						Return = "";

				object						O = Command.ExeScalar("[Title]",
																	"AGENDAPUBLICHOLIDAYS",
																	"[Id_File]=" + AppData.Id_File.ToString() + " AND [Day]=" + aDate.Day.ToString() + " AND [Month]=" + aDate.Month.ToString(),
																	"");

				if (O != System.DBNull.Value && O != null)
					Return = O.ToString();

				string						Str = Agenda.RomanCatholicDays.Get(aDate);
				if(Str != "")
					Return = Str;

				return Return;
			}
		}
		//========================================================================

		//========================================================================
		//	Priority
		//========================================================================
		public class Priority
		{
			#region ITEM
			/// <summary>
			/// Explicit values 0 to 5; GetTitle and GetColor map each to a French label and a
			/// colour, from white for None to red for VeryHigh.
			/// </summary>
			public enum Item
            {
				None		= 0,
				VeryLow		= 1,
				Low			= 2,
				Medium		= 3,
				High		= 4,
				VeryHigh	= 5
			}
			//-------------------------------------
			public static string            GetTitle(Agenda.Priority.Item aPriority)
			{
				// None and values outside the enum give an empty string.
				string						Return = "";

				switch (aPriority)
				{
					case Agenda.Priority.Item.None:
						Return = "";
						break;
					case Agenda.Priority.Item.VeryLow:
						Return = "Très basse";
						break;
					case Agenda.Priority.Item.Low:
						Return = "Basse";
						break;
					case Agenda.Priority.Item.Medium:
                        Return = "Moyenne";
						break;
					case Agenda.Priority.Item.High:
                        Return = "Haute";
						break;
					case Agenda.Priority.Item.VeryHigh:
                        Return = "Très haute";
						break;
				}

				return Return;
			}
			//-------------------------------------
			public static Color			    GetColor(Agenda.Priority.Item aPriority)
			{
				// A green-to-red scale by rising priority; None and values outside the enum stay
				// white.
				Color						Return = Color.White;

				switch (aPriority)
				{
					case Agenda.Priority.Item.None:
						Return = Color.White;
						break;
					case Agenda.Priority.Item.VeryLow:
						Return = Color.Green;
						break;
					case Agenda.Priority.Item.Low:
                        Return = Color.YellowGreen;
						break;
					case Agenda.Priority.Item.Medium:
                        Return = Color.Yellow;
						break;
					case Agenda.Priority.Item.High:
                        Return = Color.DarkOrange;
						break;
					case Agenda.Priority.Item.VeryHigh:
                        Return = Color.Red;
						break;
				}

				return Return;
			}
			#endregion
			//========================================================================
			
			//========================================================================
			public             Priority()
            {

            }
		}
		//========================================================================

		//========================================================================
		//	Category
		//========================================================================
		public class Category
		{
			public static System.Drawing.Color GetColor(int aId)
			{
				Color						Return = Color.White;
				
				return Return;
			}
			//-------------------------------------
			//	CATEGORY
			//	-------------------------------------
			public             Category()
			{
			}
			//================================
			//================================
			public class        Default
			{
				//-------------------------------------
				public static string            DataDefaultPath()
				{
					// The resources folder under the software path, or a project folder relative
					// to it in a development session, created when missing.
					string          Result = AppLib.Path.Software() + "Ressources\\DataDefault\\";
					if (Misc.IsDevSession())
					{
						Result = AppLib.Path.Software() + "..\\PeldeNex-Smart_Organizer\\Project\\DataDefault\\";
					}
					Directories.CreateIfNotExist(Result);
					return Result;
				}
				//-------------------------------------
				public static bool          Add(int aFileId)
				{
					bool						Result = false;

					QueryDataSet				Qds = new QueryDataSet();

					// Seeds AGENDACATEGORIESLIST for aFileId from AgendaCategoriesList.xml in the
					// default-data folder, copying TextColor, BackgroundColor, Title and Locked,
					// only when that file has no categories yet; true means it seeded.
					Qds.Sql.Lines.Add("SELECT * FROM [AGENDACATEGORIESLIST] WHERE [Id_File]=" + aFileId.ToString());
					Qds.Open();
					if (Qds.IsEmpty() == true)
					{
						DataSet					CurrentDs = new DataSet();
						CurrentDs.ReadXml(DataDefaultPath() + "AgendaCategoriesList.xml");

						foreach (DataRow Row in CurrentDs.Tables[0].Rows)
						{
							Qds.Insert();

							Qds.SetField("Id_File", aFileId.ToString());
							Qds.SetField("Add_Date", System.DateTime.Now);
							Qds.SetField("Mod_Date", System.DateTime.Now);

							Qds.SetField("TextColor", Row["TextColor"]);
							Qds.SetField("BackgroundColor", Row["BackgroundColor"]);
							Qds.SetField("Title", Row["Title"]);
							Qds.SetField("Locked", Row["Locked"]);
						}
						Qds.Post();
						CurrentDs.Dispose();

						Result = true;
					}

					Qds.Close();
					Qds.Dispose();



					return Result;
				}
			}
			//================================
		}
		//========================================================================

		//========================================================================
		//	Calendar
		//========================================================================
		public class Calendar
		{
			public                  Calendar()
			{
			}
		}
		//========================================================================

		//========================================================================
		//	ALARM
		//========================================================================
		public class Alarm
		{
			//-------------------------------------
			public static bool          AtTime(int aId)
			{
				// A missing value counts as at-time (true), which makes the offset helpers below
				// apply no shift.
				bool						Result = true;

				object              Obj = Direct.GetField("AGENDA", "Alarm_AtTime", aId);
				if (Obj != System.DBNull.Value && Obj != null)
					Result = Convert.ToBoolean(Obj);

				return Result;
			}

			//-------------------------------------
			public static int               Value(int aId)
			{
				// 0 when the column is null or DBNull, i.e. no lead time.
				int							Result = 0;

				object              Obj = Direct.GetField("AGENDA", "Alarm_Value", aId);
				if (Obj != System.DBNull.Value && Obj != null)
					Result = Convert.ToInt32(Obj);

				return Result;
			}

			//-------------------------------------
			public static int               Unit(int aId)
			{
				// 0 when the column is null or DBNull, which is the Minute unit's value.
				int							Result = 0;

				object              Obj = Direct.GetField("AGENDA", "Alarm_Unit", aId);
				if (Obj != System.DBNull.Value && Obj != null)
					Result = Convert.ToInt32(Obj);

				return Result;
			}

			//-------------------------------------
			public static string        GetSqliteArgToDecStartDate(int aId)
			{
                // Reads the three alarm columns with one lookup each and delegates to the overload
                // below.
                return GetSqliteArgToDecStartDate(AtTime(aId), Value(aId), Unit(aId));
			}
			//-------------------------------------
			public static string        GetSqliteArgToDecStartDate(bool aAtTime, int aValue, int aUnit)
			{
				// Builds a SQLite date modifier that moves a date back by the alarm lead: value 15
				// with unit Minute gives '-15 minutes', value 2 with Day gives '-2 days'; at-time
				// alarms and unknown units give '0 days', which leaves a date unchanged.
				string						Result = "0 days";

				if (!aAtTime)
				{
                    int         Value = (aValue * -1);
					switch (aUnit)
					{
						case (int)Types.AlarmUnit.Item.Day:
							Result = Value.ToString() + " days";
							break;
						case (int)Types.AlarmUnit.Item.Hour:
							Result = Value.ToString() + " hours";
							break;
						case (int)Types.AlarmUnit.Item.Minute:
							Result = Value.ToString() + " minutes";
							break;
					}
				}

				return Result;
			}

			//-------------------------------------
			public static DateTime      GetAlarmDate(DateTime aDateTime, bool aAtTime, int aValue, int aUnit)
			{
				// C# counterpart of the modifier above: 09:00 on 4 March with value 1 and unit Day
				// gives 09:00 on 3 March; at-time alarms and unknown units return aDateTime
				// unchanged.
				DateTime					Result = aDateTime;
				
				if (!aAtTime)
				{
					int         Value = (aValue * -1);
					switch (aUnit)
					{
						case (int)Types.AlarmUnit.Item.Day:
							Result = Result.AddDays(Value);
							break;
						case (int)Types.AlarmUnit.Item.Hour:
							Result = Result.AddHours(Value);
							break;
						case (int)Types.AlarmUnit.Item.Minute:
							Result = Result.AddMinutes(Value);
							break;
					}
				}
				
				return Result;
			}
			
			
			//-------------------------------------
			public             Alarm()
			{
			}
		}
		//========================================================================

		//========================================================================
		//	WEEK
		//========================================================================
		public class Week
		{
			//-------------------------------------
			public static int           GetNo(DateTime aDate)
			{
				// Weeks start on Monday and week 1 is the first week with four days in the new
				// year, using the current culture's calendar; this .NET rule can return 53 for
				// late-December days that ISO 8601 places in week 1 of the next year.
				return System.Globalization.CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(aDate, System.Globalization.CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
			}
			//-------------------------------------
			public static string        ToString(DateTime aMondayDate, string aDateFormat, bool aShowWeekNo)
			{
				// Formats 'du <first day> au <last day>' with aDateFormat, optionally wrapped as
				// 'Semaine n°N (...)'; the week number is taken from aMondayDate itself.
				string						Result = "du " + CommonLib.DatesTimes.GetFirstDayOfWeek(aMondayDate).ToString(aDateFormat) + " au " + CommonLib.DatesTimes.GetLastDayOfWeek(aMondayDate).ToString(aDateFormat);

				if (aShowWeekNo)
					Result = "Semaine n°" + GetNo(aMondayDate).ToString() + " (" + Result + ")";

				return Result;
			}
		}
		//========================================================================

		//========================================================================
		//	Event
		//========================================================================
		public class Event
		{
			//-------------------------------------
			public static bool				EditDlg(ref int aId, ref bool aRepeatChanged, ref bool aDateChanged)
			{                return EditDlg(ref aId, System.DateTime.Now, new Time(0), new Time(0), ref aRepeatChanged, ref aDateChanged);
			}

			//-------------------------------------
			public static bool				EditDlg(ref int aId, DateTime aDate, ref bool aRepeatChanged, ref bool aDateChanged)
			{
				// The shorter overloads default both times to Time(0) and pass through to the full
				// overload.
				return EditDlg(ref aId, aDate, new Time(0), new Time(0), ref aRepeatChanged, ref aDateChanged);
			}

			//-------------------------------------
			public static bool				EditDlg(ref int aId, DateTime aDate)
			{
				
				// Local flags receive the change notices that this overload does not return to its
				// caller.
				bool						RepeatChanged = false;
				bool						DateChanged = false;
				return EditDlg(ref aId, aDate, new Time(0), new Time(0), ref RepeatChanged, ref DateChanged);
			}

			//-------------------------------------
			public static bool				EditDlg(ref int aId, DateTime aDate, Time aStartTime, Time aEndTime, ref bool aRepeatChanged, ref bool aDateChanged)
			{
				// Opens the event editor for aId on aDate with the given times; only OK copies
				// back the dialog's final id and its repeat and date change flags, otherwise every
				// ref argument keeps its value and false is returned.
				bool						Result = false;

				EnterAgenda					Dlg = new EnterAgenda();

				Dlg.Id_Agenda = aId;
				Dlg.Date = aDate;
				Dlg.StartTime = aStartTime;
				Dlg.EndTime = aEndTime;

				if (Dlg.ShowDialog() == DialogResult.OK)
				{
					aId = Dlg.Id_Agenda;
					aRepeatChanged = Dlg.RepeatChanged;
					aDateChanged = Dlg.DateChanged;
					Result = true;
				}

				Dlg.Dispose();

				return Result;
			}

			//-------------------------------------
			public static DateTime				GetStartDate(int aId)
			{
				// DateTime.MinValue when the column is null or DBNull.
				DateTime						Result = DateTime.MinValue;

				object							Obj = Direct.GetField("AGENDA", "StartDate", aId);
				if (Obj != System.DBNull.Value && Obj != null)
					Result = Convert.ToDateTime(Obj);

				return Result;
			}

			//-------------------------------------
			public static Time					GetStartTime(int aId)
			{
				// Keeps only the hour and minute of StartDate; Time(0) when the column is null or
				// DBNull.
				Time							Result = new Time(0);

				object							Obj = Direct.GetField("AGENDA", "StartDate", aId);
				if (Obj != System.DBNull.Value && Obj != null)
				{
					Result.Hour = Convert.ToDateTime(Obj).Hour;
					Result.Minute = Convert.ToDateTime(Obj).Minute;
				}

				return Result;
			}
			
			//-------------------------------------
			public static CommonLib.DatesTimes.Time		GetFirstEventTimeInWeek(DateTime aDate)
			{
				// Finds, among the open file's events starting between the first and last day of
				// aDate's week, the earliest time of day: ordering by strftime('%H%M') ranks rows
				// by hour and minute only, so a Thursday 08:30 event beats a Tuesday 14:00 one.
				// Time(0) when the week has none.
				CommonLib.DatesTimes.Time       Result = new CommonLib.DatesTimes.Time(0);

				// EventTime
				DateTime						MondayDates = CommonLib.DatesTimes.GetFirstDayOfWeek(aDate);
				DateTime						SundayDates = CommonLib.DatesTimes.GetLastDayOfWeek(aDate);
				object							Obj = Command.ExeScalar("[AGENDA].[StartDate]",
																		"[AGENDA]",
																		"[AGENDA].[Id_File]=" + AppData.Id_File.ToString()
																		+ " AND " + Date.CompareExpression("[AGENDA].[StartDate]", ">=", MondayDates)
																		+ " AND " + Date.CompareExpression("[AGENDA].[StartDate]", "<=", SundayDates),
																		"strftime('%H%M', [AGENDA].[StartDate])");
				if (Obj != System.DBNull.Value && Obj != null)
					Result.Set(Convert.ToDateTime(Obj).Hour, Convert.ToDateTime(Obj).Minute, 0);

				return Result;
			}
			//-------------------------------------
			public static void				Delete(int aId)
			{
				// Removes the event row, then the images and files attached to it under the agenda
				// tag.
				Command.DeleteRecord("AGENDA", aId);

				Ged_Images.Delete(aId, Tags.Agenda.Tag());
                Ged_Files.Delete(aId, Tags.Agenda.Tag());
			}
			//-------------------------------------
			public static void				Set(int aId, DateTime aDate, Time aStartTime, Time aEndTime, string aTitle)
			{
				// Moves event aId to aDate with new start and end times and a new title, then
				// recomputes Alarm_Date from the row's stored alarm settings so the alarm follows
				// the new start. The row's alarm columns must convert, since Convert.ToBoolean and
				// Convert.ToInt32 throw on DBNull.
				QueryDataSet qds = new QueryDataSet("SELECT * FROM [AGENDA] WHERE [AGENDA].[Id]=" + aId.ToString());
                qds.Open();

                DateTime    StartDate = new DateTime(System.Convert.ToDateTime(aDate).Year, System.Convert.ToDateTime(aDate).Month, System.Convert.ToDateTime(aDate).Day, aStartTime.Hour, aStartTime.Minute, 0, 0);
                qds.SetField("StartDate", StartDate);
                DateTime    EndDate = new DateTime(System.Convert.ToDateTime(aDate).Year, System.Convert.ToDateTime(aDate).Month, System.Convert.ToDateTime(aDate).Day, aEndTime.Hour, aEndTime.Minute, 0, 0);
                qds.SetField("EndDate", EndDate);
                qds.SetField("Title", aTitle);
				
                // Example: an event with a 1-hour alarm moved to start at 10:00 gets Alarm_Date
                // 09:00 that day.
                qds.SetField("Alarm_Date",
                             Agenda.Alarm.GetAlarmDate(StartDate, System.Convert.ToBoolean(qds.GetField("Alarm_AtTime")), System.Convert.ToInt32(qds.GetField("Alarm_Value")), System.Convert.ToInt32(qds.GetField("Alarm_Unit"))));
                
                qds.SetField("Mod_Date", DateTime.Now);
                
                qds.Post();
                qds.Dispose();
			}
			//-------------------------------------
			public static int				DayCount(DateTime _Date)
			{
				// Counts the open file's events on _Date through Date.CompareExpression; returns 0
				// without querying when the AGENDA table does not exist.
				int							Result = 0;

				if (Tools.TableExistInDataBase("AGENDA") == true)
				{
					object						O = Command.ExeScalar("COUNT([AGENDA].[Id])",
																  "[AGENDA]",
																  "[AGENDA].[Id_File]=" + AppData.Id_File.ToString() + " AND " + Date.CompareExpression("[AGENDA].[StartDate]", "=", _Date),
																  "");
					if (O != System.DBNull.Value && O != null)
						Result = Convert.ToInt32(O);
				}				

				return Result;
			}
		}
		//========================================================================

		//========================================================================
		//	Reports
		//========================================================================
		public class Reports
		{
            public static void              AlarmList(string aXmlDataString)
            {
				// Unlike the other reports, it names no .frx file and no query; the ALARM data
				// arrives as aXmlDataString and goes straight to the preview.
				string							ReportTitle = "Liste des alarmes";
				string							ReportName = "AlarmList";
				
				MemoryDataExchange				mde = new MemoryDataExchange();

				mde.AddReport(ReportName);
				mde.AddInReport(ReportName, "ReportName", ReportTitle, "");
				mde.AddInReport(ReportName, "XmlDataSet", "ALARM", "");
				mde.AddInReport(ReportName, "Parameter", "Title", ReportTitle);

				// The description is serialised before the exchange object is disposed; the string
				// is what the preview receives.
				string							XmlString = mde.XmlToString();
				mde.Dispose();

                FastReportCtrl.ShowPreview(ReportName, XmlString, aXmlDataString);
			}
			//-------------------------------------
			public static void              DaysStringList(string aWhere, string aOrderBy, string aTable, string aTitle)
			{
				string							ReportTitle = aTitle;
				string							ReportName = "DaysStringList";
				string							FileName = "DaysStringList.frx";
                // The open file's filter is always applied, with aWhere ANDed on when non-empty; a
                // non-empty aOrderBy replaces the month and day order rather than extending it.
                string							SearchWhere = "[Id_File]=" + AppData.Id_File.ToString();
                if (aWhere != string.Empty)
                    SearchWhere = SearchWhere + " AND " + aWhere;
				string							OrderBy = "[Month], [Day]";
				if (aOrderBy != string.Empty)
					OrderBy = aOrderBy;

				MemoryDataExchange				mde = new MemoryDataExchange();

				mde.AddReport(ReportName);
				mde.AddInReport(ReportName, "FrxFileName", FileName, "");
				mde.AddInReport(ReportName, "ReportName", ReportTitle, "");
				mde.AddInReport(ReportName, "DataSet", "dsDAYSSTRING", "");
				// FROM, WHERE and ORDER BY are passed as separate text pieces in the dataset
				// description.
				mde.AddInDataSet(ReportName, "dsDAYSSTRING", "FromCommand", "FROM " + aTable);
				mde.AddInDataSet(ReportName, "dsDAYSSTRING", "WhereCommand", "WHERE " + SearchWhere);
				mde.AddInDataSet(ReportName, "dsDAYSSTRING", "OrderByCommand", "ORDER BY " + OrderBy);
				mde.AddInReport(ReportName, "Parameter", "CurrencySymbol", Culture.CurrencySymbolString);
				mde.AddInReport(ReportName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);
				mde.AddInReport(ReportName, "Parameter", "Title", ReportTitle);

				string							XmlString = mde.XmlToString();
				mde.Dispose();

				FastReportCtrl.ShowPreview(ReportName, XmlString);
			}
			//-------------------------------------
            public static void              Week(DateTime aMondayDate)
            {
				// The title reads like 'Semaine n°N (du ... au ...)' with long dates; seven
				// datasets, dsDAY_1 to dsDAY_7, each select the open file's events on one day of
				// the week.
				string							ReportTitle = Agenda.Week.ToString(aMondayDate, "dddd d MMMM yyyy", true);
				string							ReportName = "AgendaWeek";
				string							FileName = "AgendaWeek.frx";


				MemoryDataExchange				mde = new MemoryDataExchange();

				mde.AddReport(ReportName);
				mde.AddInReport(ReportName, "FrxFileName", FileName, "");
				mde.AddInReport(ReportName, "ReportName", ReportTitle, "");

                // i runs from 1 to 7 so dataset and parameter names are 1-based, while day i is
                // aMondayDate.AddDays(i - 1).
                for (int i = 1; i <= 7; i++)
                {
                    mde.AddInReport(ReportName, "DataSet", "dsDAY_" + i.ToString(), "");
                    // WHERE
                    mde.AddInDataSet(ReportName, "dsDAY_" + i.ToString(), "WhereCommand", "WHERE "
                                     + "[AGENDA].[Id_File]=" + AppData.Id_File.ToString()
                                     + " AND " + Date.CompareExpression("[AGENDA].[StartDate]", "=", aMondayDate.AddDays(i - 1)));
                    // PARAMETER
                    mde.AddInReport(ReportName, "Parameter", "Day_Title_" + i.ToString(), CommonLib.Strings.FirstCharToUpper(aMondayDate.AddDays(i - 1).ToString("dddd d MMMM")));
                }

				mde.AddInReport(ReportName, "Parameter", "CurrencySymbol", Culture.CurrencySymbolString);
				mde.AddInReport(ReportName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);
				mde.AddInReport(ReportName, "Parameter", "Title", ReportTitle);

				string							XmlString = mde.XmlToString();
				mde.Dispose();

				FastReportCtrl.ShowPreview(ReportName, XmlString);
			}
			//-------------------------------------
			public static void              List(string _Title, string _Where, string _OrderBy)
			{
				string							ReportTitle = _Title;
				string							ReportName = "AgendaList";
				string							FileName = "AgendaList.frx";
				// The open file's filter is always applied, with _Where ANDed on when non-empty; a
				// non-empty _OrderBy replaces the default StartDate order.
				string							Where = "[Id_File]=" + AppData.Id_File.ToString();
				if (_Where != string.Empty)
					Where = Where + " AND " + _Where;
				string							OrderBy = "[StartDate]";
				if (_OrderBy != string.Empty)
					OrderBy = _OrderBy;

				MemoryDataExchange				mde = new MemoryDataExchange();

				mde.AddReport(ReportName);
				mde.AddInReport(ReportName, "FrxFileName", FileName, "");
				mde.AddInReport(ReportName, "ReportName", ReportTitle, "");

				mde.AddInReport(ReportName, "DataSet", "dsAGENDA", "");
				// WHERE
				mde.AddInDataSet(ReportName, "dsAGENDA", "WhereCommand", "WHERE " + Where);
                // ORDERBY
                mde.AddInDataSet(ReportName, "dsAGENDA", "OrderByCommand", "ORDER BY " + OrderBy);

                mde.AddInReport(ReportName, "Parameter", "CurrencySymbol", Culture.CurrencySymbolString);
				mde.AddInReport(ReportName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);
				mde.AddInReport(ReportName, "Parameter", "Title", ReportTitle);

                string					        XmlString = mde.XmlToString();
				mde.Dispose();

				FastReportCtrl.ShowPreview(ReportName, XmlString);
			}
		}
		//========================================================================
	}
}
