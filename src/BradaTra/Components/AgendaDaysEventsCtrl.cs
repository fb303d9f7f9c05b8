/*
 * Draws one day of the agenda as a vertical time scale, with each event of the AGENDA table for
 * Date shown as a rounded box, and lets the user move, resize, add, edit and delete those events
 * with the mouse and the context menu. LoadData builds or refreshes the query and CreateEventList
 * turns its rows into EventList. EventValueList.Layout then gives each event a column (Pos), a
 * column count (Count) and a span (Width), and GetEventRect and IdToPosition turn these into
 * pixels through TimeToPosition and PositionToTime, both measured from FirstVisibleTimeSlot. The
 * mouse handlers share EventId, EventList.Index, EventMouseDown and the recorded mouse positions:
 * OnMouseDown picks a mode, OnMouseMove applies it live, and OnMouseUp saves through dialogs or
 * SaveEventData and reloads. Timers show the tooltip after a pause, switch a held press into add
 * mode, animate scrolling and repaint the current-time line. Public events tell the host form
 * about scrolling, selection and each data change.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Xml;

namespace BradaTra.Components
{
    /// <summary>
    /// Contrôle qui gère l'affichage des évènements d'une journée.    
    /// </summary>
    [System.ComponentModel.Designer(typeof(System.Windows.Forms.Design.ParentControlDesigner))]
    public partial class AgendaDaysEventsCtrl : System.Windows.Forms.UserControl
    {
        #region Description des Objets et Constantes internes

        /// <summary>
        /// Liste des intervales de temps déjà occupé.
        /// Chaque intervale de temps contient l'heure de fin du plus tard des évènements qui occupent cet intervale.
        /// Toute nouvelle plage d'heure de début doit être inférieure au plus petit temps de cette liste. Sinon, elle est insérée
        /// dans une nouvelle plage. 
        /// </summary>
        public class SlotList : System.Collections.Generic.List<CommonLib.DatesTimes.Time>
        {
            //--------------------------------------------------------------------------
            /// <summary>
            /// Récupération de l'index où insérer l'heure de fin de l'évènement.
            /// </summary>
            /// <param name="aTime">Heure de début de l'évènement à insérée</param>
            //--------------------------------------------------------------------------
            public int GetFreeSlotIndex(CommonLib.DatesTimes.Time aTime)
            {
                // -1 means no existing column is free at aTime; callers then open a new column by
                // appending a slot.
                int ret = -1;
                for (int i = 0; i < Count; i++)
                {
                    // A slot is free when the latest visible end stored in it is not later than
                    // the new start, so an event that starts exactly when another ends can share
                    // its column. The first free slot wins. Example: slots [10:00, 9:30] and a
                    // start of 9:45 give index 1, because 10:00 is still busy but 9:30 has ended.
                    if (aTime.Minutes >= this[i].Minutes)
                    {
                        ret = i;
                        break;
                    }
                }
                return ret;
            }

        };

        /// <summary>
        /// Description d'un évènement.
        /// </summary>
        public class EventValue
        {
            /// <summary>
            /// Database row Id, matched against EventId, MouseEventId and the ids passed to the
            /// Agenda calls.
            /// </summary>
            public int Id;
            /// <summary>
            /// Id of the parent event of a series, -1 when the row has none; a value other than -1
            /// draws the repeat icon and makes editing ask whether to open the parent.
            /// </summary>
            public int Id_Event;
            /// <summary>
            /// Number of columns the width is split into around this event; set by Layout and
            /// raised by InitCounter, 1 until then.
            /// </summary>
            public int Count;
            /// <summary>
            /// 1-based column in which the box starts.
            /// </summary>
            public int Pos;
            /// <summary>
            /// Number of adjacent columns the box covers, starting at Pos.
            /// </summary>
            public int Width;
            public string Title;
            public string Comment;
            public CommonLib.DatesTimes.Time StartTime;
            /// <summary>
            /// Real end time that is written back to the database.
            /// </summary>
            public CommonLib.DatesTimes.Time EndTime;
            /// <summary>
            /// End used for drawing, hit testing and layout; CreateEventList pushes it past EndTime
            /// when the event is shorter than MinuteMinVisible.
            /// </summary>
            public CommonLib.DatesTimes.Time VisibleEndTime;
            public Color BackGroundColor;
            public Color TextColor;
            /// <summary>
            /// Values above 0 draw a coloured bar along the bottom of the box using
            /// Agenda.Priority.GetColor.
            /// </summary>
            public int Priority;
            public bool Alarm;
            public bool Repeat;
            /// <summary>
            /// A locked event shows the lock image instead of the grip and cannot be dragged in
            /// OnMouseMove.
            /// </summary>
            public bool Locked;

            //--------------------------------------------------------------------------
            /// <summary>
            /// Constructeur dans lequel les valeurs de l'évènement sont passées en paramètre.
            /// </summary>
            /// <param name="aCount">Nombre de cellule occupées par l'évènement</param>
            /// <param name="aPos">Cellule où est affiché l'évènement</param>
            /// <param name="aWidth">Largeur de l'évènement.</param>
            /// <param name="aTitle">Titre de l'évènement.</param>
            /// <param name="aComment">Commentaire de l'évènement.</param>
            /// <param name="aStartTime">Heure de début de l'évènement.</param>
            /// <param name="aEndTime">Heure de fin de l'évènement.</param>
            /// <param name="aVisibleEndTime">Heure de fin pour l'affichage</param>
            //--------------------------------------------------------------------------
            public EventValue(int aId, int aId_Event, int aCount, int aPos, int aWidth, string aTitle, string aComment, CommonLib.DatesTimes.Time aStartTime, CommonLib.DatesTimes.Time aEndTime, CommonLib.DatesTimes.Time aVisibleEndTime, Color aBackGroundColor, Color aTextColor, int aPriority, Boolean aAlarm, Boolean aRepeat, Boolean aLocked)
            {
                // Stores every argument as given; Count, Pos and Width stay meaningful only after
                // the owning list has run Layout.
                Id = aId;
                Id_Event = aId_Event;
                Count = aCount;
                Pos = aPos;
                Width = aWidth;
                Title = aTitle;
                Comment = aComment;
                StartTime = aStartTime;
                EndTime = aEndTime;
                VisibleEndTime = aVisibleEndTime;
                BackGroundColor = aBackGroundColor;
                TextColor = aTextColor;
                Priority = aPriority;
                Alarm = aAlarm;
                Repeat = aRepeat;
                Locked = aLocked;
            }
        };

        /// <summary>
        /// Classe qui gère une liste de description d'évènements.
        /// </summary>
        public class EventValueList : System.Collections.Generic.List<EventValue>
        {
            //--------------------------------------------------------------------------
            /// <summary>
            /// Ajout d'un nouvel évènement.
            /// </summary>
            /// <param name="aTitle">Titre de l'évènement.</param>
            /// <param name="aComment">Commentaire de l'évènement.</param>
            /// <param name="aStartTime">Heure de début de l'évènement.</param>
            /// <param name="aEndTime">Heure de fin de l'évènement.</param>
            /// <param name="aVisibleEndTime">Heure de fin pour l'affichage.</param>
            //--------------------------------------------------------------------------
            public void AddValues(int aId, int aId_Event, string aTitle, string aComment, CommonLib.DatesTimes.Time aStartTime, CommonLib.DatesTimes.Time aEndTime, CommonLib.DatesTimes.Time aVisibleEndTime, Color aBackGroundColor, Color aTextColor, int aPriority, Boolean aAlarm, Boolean aRepeat, Boolean aLocked)
            {
                // Count, Pos and Width start at 1; Layout must run after all events are added to
                // set them for real.
                Add(new EventValue(aId, aId_Event, 1, 1, 1, aTitle, aComment, aStartTime, aEndTime, aVisibleEndTime, aBackGroundColor, aTextColor, aPriority, aAlarm, aRepeat, aLocked));
            }
            
            //--------------------------------------------------------------------------
            /// <summary>
            /// Compte le nombre d'évènement actif sur la plage d'heure passée en paramètre.
            /// Le nombre d'évènement retourné détermine le nombre de cellule où l'affichage
            /// du premier évènement est possible.
            /// </summary>
            /// <param name="aStartTime">Borne de début évaluée</param>
            /// <param name="aVisibleEndTime">Bone de fin évaluée</param>
            //--------------------------------------------------------------------------
            public int GetEventCountBeginAtSpan(CommonLib.DatesTimes.Time aStartTime, CommonLib.DatesTimes.Time aVisibleEndTime)
            {
                // Slot 0 exists before the loop, so the result is at least 1 even when no event
                // overlaps the range.
                SlotList SlotBusyList = new SlotList();
                SlotBusyList.Add(new CommonLib.DatesTimes.Time(0));

                for (int i = 0; i < Count; i++)
                {
                    // An event overlaps the range when it starts inside it, ends inside it, or
                    // starts before it and ends after it. Example with a range of 9:00 to 10:00:
                    // 9:30 to 11:00 matches the first test, 8:00 to 9:30 the second, and 8:00 to
                    // 11:00 the third.
                    if (this[i].StartTime.Minutes >= aStartTime.Minutes && this[i].StartTime.Minutes < aVisibleEndTime.Minutes || this[i].VisibleEndTime.Minutes > aStartTime.Minutes && this[i].VisibleEndTime.Minutes <= aVisibleEndTime.Minutes || this[i].StartTime.Minutes < aStartTime.Minutes && this[i].VisibleEndTime.Minutes > aVisibleEndTime.Minutes)
                    {
                        // Only list index 0 writes slot 0 without a free check; every later
                        // overlapping event goes through the first-fit search.
                        if (i == 0)
                        {
                            SlotBusyList[0].Set(this[i].VisibleEndTime);
                        }
                        else
                        {
                            // First-fit search against the columns already filled by earlier
                            // overlapping events, which relies on the list being sorted by start
                            // time.
                            int index = SlotBusyList.GetFreeSlotIndex(this[i].StartTime);

                            if (index != -1)
                            {
                                SlotBusyList[index].Set(this[i].VisibleEndTime);
                            }
                            else
                            {
                                // No column is free, so the event opens a new one and the count
                                // grows.
                                SlotBusyList.Add(new CommonLib.DatesTimes.Time(this[i].VisibleEndTime));
                            }
                        }
                    }
                }
                // Number of columns the greedy placement needs for the events touching the range.
                // Example: A 9:00-10:00, B 9:30-10:30, C 10:00-11:00 and the range of B: A fills
                // slot 0 up to 10:00, B opens slot 1, C reuses slot 0 since 10:00 has ended, so
                // the result is 2.
                return (SlotBusyList.Count);
            }

            //--------------------------------------------------------------------------
            /// <summary>
            /// Correction du nombre d'évènements qui se chevauchent.
            /// </summary>
            //--------------------------------------------------------------------------
            public void InitCounter()
            {
                // Every event takes the largest Count of any event overlapping it, so boxes
                // sharing a time band split the width into the same number of columns. The pair
                // test is the same three-part overlap used by GetEventCountBeginAtSpan, and an
                // event also compares with itself, which changes nothing.
                for (int i = 0; i < Count; i++)
                {
                    for (int j = 0; j < Count; j++)
                    {
                        if (this[j].StartTime.Minutes >= this[i].StartTime.Minutes && this[j].StartTime.Minutes < this[i].VisibleEndTime.Minutes || this[j].VisibleEndTime.Minutes > this[i].StartTime.Minutes && this[j].VisibleEndTime.Minutes <= this[i].VisibleEndTime.Minutes || this[j].StartTime.Minutes < this[i].StartTime.Minutes && this[j].VisibleEndTime.Minutes > this[i].VisibleEndTime.Minutes)
                        {
                            // Counts only grow here; an event's own count is never lowered.
                            if (this[j].Count > this[i].Count) this[i].Count = this[j].Count;
                        }
                    }
                }
            }

            //--------------------------------------------------------------------------
            /// <summary>
            /// Sélection d'un évènement dans la liste à partir de son identifiant.
            /// </summary>
            /// <param name="aId">Identifiant de l'évènement.</param>
            //--------------------------------------------------------------------------
            public EventValue SelectEventFromId(int aId)
            {
                EventValue Ret = new EventValue(-1, -1, -1, -1, -1, "", "", new CommonLib.DatesTimes.Time(0), new CommonLib.DatesTimes.Time(0), new CommonLib.DatesTimes.Time(0), Color.White, Color.White, 0, false, false, false);

                for (int i = 0; i < Count; i++)
                {
                    if (this[i].Id == aId)
                    {
                        Ret = this[i];
                        // Side effect that callers rely on: finding an event also selects it, so
                        // SelectedEvent and the drag code in OnMouseMove work on it.
                        Index = i;
                        break;
                    }
                }
                return Ret;
            }

            //--------------------------------------------------------------------------
            /// <summary>
            /// Récupération de l'index d'un évènement dans la liste à partir de son identifiant.
            /// </summary>
            /// <param name="aId">Identifiant de l'évènement.</param>
            //--------------------------------------------------------------------------
            public int GetIndexFromEventId(int aId)
            {
                // -1 when no event has aId.
                int ret = -1;

                for (int i = 0; i < Count; i++)
                {
                    if (this[i].Id == aId)
                    {
                        ret = i;
                        break;
                    }
                }
                return ret;
            }

            //--------------------------------------------------------------------------
            /// <summary>
            /// Sélection d'un évènement dans la liste à partir de son index.
            /// </summary>
            //--------------------------------------------------------------------------
            public int Index = -1;
            public EventValue SelectedEvent()
            {
                // null when nothing is selected, which OnMouseDown sets by putting Index at -1 on
                // a click outside any event.
                if (Index != -1)
                    return this[Index];
                else
                    return null;
            }

            //--------------------------------------------------------------------------
            /// <summary>
            /// Changement de l'heure de début d'un évènement.
            /// </summary>
            /// <param name="aIndex">Index de l'évènement à modifier</param>
            /// <param name="aTime">Nouvelle heure de début</param>
            //--------------------------------------------------------------------------
            public void SetSelectedEventStartTime(int aIndex, CommonLib.DatesTimes.Time aTime)
            {
                // The list must stay sorted by start time for Layout's first fit, so changing a
                // start may move the event; this flag remembers whether Index has to follow it.
                Boolean SelectedChange = false;
                if (Index == aIndex) SelectedChange = true;

                // The start changes in place before the move, so the copy made below already
                // carries the new time.
                this[aIndex].StartTime.Set(aTime);

                int index = -1;
                // Finds the first other event that starts at or after the new time: the position
                // the moved event must sit just before.
                for (int i = 0; i < Count; i++)
                {
                    if (i != aIndex)
                    {
                        if (this[i].StartTime.Minutes >= aTime.Minutes)
                        {
                            index = i;
                            break;
                        }
                    }
                }
                // When the event already sits right before that successor nothing moves. Example
                // with [A 9:00, B 10:00, C 11:00]: moving B to 10:30 finds C at 2, and 2 - 1
                // equals B's index 1, so the order stands. Moving B to 8:00 finds A at 0, so B is
                // moved in front of A.
                if (index - 1 != aIndex || index < aIndex)
                {
                    if (index == -1)
                    {
                        // No later event: a copy goes to the end, then the original is removed.
                        // Adding before removing keeps aIndex pointing at the original while it is
                        // copied.
                        Add(new EventValue(this[aIndex].Id, this[aIndex].Id_Event, 1, 1, 1, this[aIndex].Title, this[aIndex].Comment, this[aIndex].StartTime, this[aIndex].EndTime, this[aIndex].VisibleEndTime, this[aIndex].BackGroundColor, this[aIndex].TextColor, this[aIndex].Priority, this[aIndex].Alarm, this[aIndex].Repeat, this[aIndex].Locked));
                        RemoveAt(aIndex);
                        // The copy is now the last element; the removal before it moved it down by
                        // one, which Count - 1 already reflects.
                        if (SelectedChange) Index = (Count - 1);
                    }
                    else
                    {
                        // The copy is inserted in front of its successor; if that position is
                        // before aIndex, the original has moved one place down, hence aIndex + 1
                        // on removal.
                        Insert(index, new EventValue(this[aIndex].Id, this[aIndex].Id_Event, 1, 1, 1, this[aIndex].Title, this[aIndex].Comment, this[aIndex].StartTime, this[aIndex].EndTime, this[aIndex].VisibleEndTime, this[aIndex].BackGroundColor, this[aIndex].TextColor, this[aIndex].Priority, this[aIndex].Alarm, this[aIndex].Repeat, this[aIndex].Locked));
                        RemoveAt((index < aIndex ? aIndex + 1 : aIndex));
                        // Example with [A, B, C, D] and B moved after C: index is 3, the insert
                        // gives [A, B, C, B', D], removing at 1 gives [A, C, B', D], and Index
                        // becomes 3 - 1 = 2, the new place of B.
                        if (SelectedChange) Index = (index > aIndex ? index - 1 : index);
                    }
                }
            }

            //--------------------------------------------------------------------------
            /// <summary>
            /// Mise à plat de la liste pour l'affichage.
            /// Cette mise à plat division de la largeur maxi d'affichage en tranche 
            /// (nombre de cellule maximal qui correspond au nombre d'évènement actifs sur
            /// la plage d'heure de l'évènement).
            /// On positionne en suite les valeurs trouvées sur les tranches.
            /// </summary>
            //--------------------------------------------------------------------------
            public void Layout()
            {
                // Layout works in three passes over the list, which must be sorted by start time:
                // first a column (Pos) by first fit, then the column count (Count) per event, then
                // how many columns each box may span (Width).
                int pos = 1;
                SlotList SlotBusyList = new SlotList();
                SlotBusyList.Add(new CommonLib.DatesTimes.Time(0));

                for (int i = 0; i < Count; i++)
                {
                    // Count is the number of columns needed by the events touching this event's
                    // own time range, worked out before its column is chosen.
                    this[i].Count = GetEventCountBeginAtSpan(this[i].StartTime, this[i].VisibleEndTime);
                    // Same first-fit placement as GetEventCountBeginAtSpan, but over the whole
                    // day, so Pos is the 1-based index of the slot the event takes.
                    if (i == 0)
                    {
                        SlotBusyList[0].Set(this[i].VisibleEndTime);
                        pos = 1;
                    }
                    else
                    {
                        int index = SlotBusyList.GetFreeSlotIndex(this[i].StartTime);

                        if (index != -1)
                        {
                            SlotBusyList[index].Set(this[i].VisibleEndTime);
                            pos = index + 1;
                        }
                        else
                        {
                            SlotBusyList.Add(new CommonLib.DatesTimes.Time(this[i].VisibleEndTime));
                            // A new slot is appended, so its 1-based position equals the new slot
                            // count.
                            pos = SlotBusyList.Count;
                        }
                    }
                    this[i].Pos = pos;
                }

                // Each pass copies the largest Count between overlapping pairs in list order, so a
                // value raised late in one pass can still be missing on events visited earlier;
                // the second pass carries it on. Example: in pass one, event 0 may read event 1
                // before event 1 has taken the higher count of event 2.
                InitCounter();
                InitCounter();

                for (int i = 0; i < Count; i++)
                {
                    // -1 marks that no overlapping neighbour to the right has been found yet.
                    this[i].Width = -1;
                    Boolean ok = false;

                    for (int j = 0; j < Count; j++)
                    {
                        if (this[j].Id != this[i].Id && !ok)
                        {
                            if (this[j].StartTime.Minutes >= this[i].StartTime.Minutes && this[j].StartTime.Minutes < this[i].VisibleEndTime.Minutes || this[j].VisibleEndTime.Minutes > this[i].StartTime.Minutes && this[j].VisibleEndTime.Minutes <= this[i].VisibleEndTime.Minutes || this[j].StartTime.Minutes < this[i].StartTime.Minutes && this[j].VisibleEndTime.Minutes > this[i].VisibleEndTime.Minutes)
                            {
                                // Only overlapping events in a column to the right limit the box;
                                // their distance in columns caps its span.
                                if (this[j].Pos > this[i].Pos)
                                {
                                    // Keeps the nearest such neighbour. Example: an event in
                                    // column 1 overlapping events in columns 3 and 2 gets Width 1.
                                    if (this[j].Pos - this[i].Pos < this[i].Width || this[i].Width == -1) this[i].Width = (this[j].Pos - this[i].Pos);
                                }
                            }
                        }
                    }

                    // Nothing overlapping to the right: the box stretches to the last column.
                    // Example: Count 3 and Pos 2 give Width 2.
                    if (this[i].Width == -1 && this[i].Count != this[i].Pos) this[i].Width = (this[i].Count - this[i].Pos + 1);
                    // Left when the event already sits in the last column (Pos equals Count).
                    if (this[i].Width == -1) this[i].Width = 1;
                }
            }

            //--------------------------------------------------------------------------
            /// <summary>
            /// Retourne la première heure de la liste d'évènement.
            /// </summary>
            //--------------------------------------------------------------------------
            public CommonLib.DatesTimes.Time FirstEventTime()
            {
                // Index 0 is the earliest event because CreateEventList fills the list sorted by
                // StartDate; an empty list gives midnight.
                return (Count > 0 ? new CommonLib.DatesTimes.Time(this[0].StartTime) : new CommonLib.DatesTimes.Time(0, 0, 0));
            }
        };

        #endregion

        #region Déclaration des Evènements

        //--------------------------------------------------------------------------
        public class CtrlEventArgs : EventArgs
        {
            /// <summary>
            /// Carries the id of the event whose date changed, so the host can follow it to another
            /// day.
            /// </summary>
            public CtrlEventArgs(int aId)
            {
                _Id = aId;
            }

            private int _Id;
            public int Id { get { return _Id; } }
        }

        /// <summary>
        /// Evènement qui décrit la plage de temps affichée sur le contrôle.
        /// </summary>
        public class CtrlVisibleTimeEventArgs : EventArgs
        {

            /// <summary>
            /// Constructeur dans lequel on passe l'heure de début et de fin dans en paramètres.
            /// </summary>
            /// <param name="aVisibleTimeSlot">Plage d'heure visible</param>
            /// <param name="aFirstVisibleTimeSlot">Heure de début visible</param>
            public CtrlVisibleTimeEventArgs(CommonLib.DatesTimes.Time aVisibleTimeSlot, CommonLib.DatesTimes.Time aFirstVisibleTimeSlot)
            {
                // VisibleTimeSlot is the length of the shown span and FirstVisibleTimeSlot its
                // top; callers pass fresh Time objects built from the control's properties.
                _VisibleTimeSlot = aVisibleTimeSlot;
                _FirstVisibleTimeSlot = aFirstVisibleTimeSlot;
            }
            private CommonLib.DatesTimes.Time _VisibleTimeSlot;
            private CommonLib.DatesTimes.Time _FirstVisibleTimeSlot;

            //--------------------------------------------------------------------------
            /// <summary>
            /// Retourne la plage d'heure actuellement visible.
            /// </summary>
            //--------------------------------------------------------------------------
            public CommonLib.DatesTimes.Time VisibleTimeSlot
            {
                get
                {
                    return _VisibleTimeSlot;
                }
            }

            //--------------------------------------------------------------------------
            /// <summary>
            /// Retourne l'heure de début actuellement visible
            /// </summary>
            //--------------------------------------------------------------------------
            public CommonLib.DatesTimes.Time FirstVisibleTimeSlot
            {
                get
                {
                    return _FirstVisibleTimeSlot;
                }
            }
        }

        /// <summary>
        /// Evènement appelé lorsque la plage de temps de l'affichage a changée.
        /// </summary>
        public delegate void ChangeTimeSlotEventHandler(object sender, CtrlVisibleTimeEventArgs e);
        /// <summary>
        /// Raised after each scroll: wheel, arrow keys, sliding with the mouse, SelectEvent and
        /// every tick of the scroll animation.
        /// </summary>
        public event ChangeTimeSlotEventHandler Change;
        protected virtual void OnChangeTimeSlot(CtrlVisibleTimeEventArgs e)
        {
            if (Change != null)
            {
                Change(this, e);
            }
        }

        //--------------------------------------------------------------------------
        /// <summary>
        /// Evènement appelé après l'ajout d'un évènement.
        /// </summary>
        public delegate void AfterAddEventHandler(object sender, EventArgs e);
        /// <summary>
        /// Raised after an event has been added through the mouse or the Add menu and the data
        /// reloaded.
        /// </summary>
        public event AfterAddEventHandler AfterAdd;
        protected virtual void OnAfterAdd(EventArgs e)
        {
            if (AfterAdd != null)
            {
                AfterAdd(this, e);
            }
        }

        //--------------------------------------------------------------------------
        /// <summary>
        /// Evènement appelé après la modification d'un évènement.
        /// </summary>
        public delegate void AfterEditEventHandler(object sender, EventArgs e);
        /// <summary>
        /// Raised after a drag has been saved in OnMouseUp and after the edit dialog returns OK.
        /// </summary>
        public event AfterEditEventHandler AfterEdit;
        protected virtual void OnAfterEdit(EventArgs e)
        {
            if (AfterEdit != null)
            {
                AfterEdit(this, e);
            }
        }

        //--------------------------------------------------------------------------
        /// <summary>
        /// Evènement appelé après la suppression d'un évènement.
        /// </summary>
        public delegate void AfterDeleteEventHandler(object sender, EventArgs e);
        /// <summary>
        /// Raised at the end of Menu_Delete_Click whatever the user answers in the confirmation
        /// box.
        /// </summary>
        public event AfterDeleteEventHandler AfterDelete;
        protected virtual void OnAfterDelete(EventArgs e)
        {
            if (AfterDelete != null)
            {
                AfterDelete(this, e);
            }
        }

        //--------------------------------------------------------------------------
        /// <summary>
        /// Evènement appelé après le changement des données de répétition d'un évènement.
        /// </summary>
        public delegate void ChangeEventRepeatEventHandler(object sender, EventArgs e);
        /// <summary>
        /// Raised when a dialog reports a change to the repeat data, or after a series update or a
        /// series delete.
        /// </summary>
        public event ChangeEventRepeatEventHandler ChangeEventRepeat;
        protected virtual void OnChangeEventRepeat(EventArgs e)
        {
            if (ChangeEventRepeat != null)
            {
                ChangeEventRepeat(this, e);
            }
        }

        //--------------------------------------------------------------------------
        /// <summary>
        /// Evènement appelé après le changement des données de Date d'un évènement aui n'est pas visible dans le contrôle.
        /// </summary>
        public delegate void ChangeEventDateEventHandler(object sender, CtrlEventArgs e);
        /// <summary>
        /// Raised with the event id when a dialog moved the event to another date, after the
        /// control has cleared its selection.
        /// </summary>
        public event ChangeEventDateEventHandler ChangeEventDate;
        protected virtual void OnChangeEventDate(CtrlEventArgs e)
        {
            if (ChangeEventDate != null)
            {
                ChangeEventDate(this, e);
            }
        }

        //--------------------------------------------------------------------------
        /// <summary>
        /// Evènement appelé lorsque la selection de l'évènement sélectionné a changée.
        /// </summary>
        public delegate void EventSelectionChangedEventHandler(object sender, EventArgs e);
        /// <summary>
        /// Raised only from OnMouseDown, when a left click picks an event other than the one
        /// selected before.
        /// </summary>
        public event EventSelectionChangedEventHandler EventSelectionChanged;
        protected virtual void OnEventSelectionChanged(EventArgs e)
        {
            if (EventSelectionChanged != null)
            {
                EventSelectionChanged(this, e);
            }
        }

        //--------------------------------------------------------------------------
        /// <summary>
        /// Evènement appelé lorsque la la liste des saints du jour a changée.
        /// </summary>
        public delegate void SaintsDaysChangedEventHandler(object sender, EventArgs e);
        /// <summary>
        /// Raised every time the saints list dialog closes, changed or not.
        /// </summary>
        public event SaintsDaysChangedEventHandler SaintsDaysChanged;
        protected virtual void OnSaintsDaysChanged(EventArgs e)
        {
            if (SaintsDaysChanged != null)
            {
                SaintsDaysChanged(this, e);
            }
        }

        //--------------------------------------------------------------------------
        /// <summary>
        /// Evènement appelé lorsque la la liste des informations du jour a changée.
        /// </summary>
        public delegate void InfosDaysChangedEventHandler(object sender, EventArgs e);
        /// <summary>
        /// Raised every time the day-information list dialog closes.
        /// </summary>
        public event InfosDaysChangedEventHandler InfosDaysChanged;
        protected virtual void OnInfosDaysChanged(EventArgs e)
        {
            if (InfosDaysChanged != null)
            {
                InfosDaysChanged(this, e);
            }
        }

        //--------------------------------------------------------------------------
        /// <summary>
        /// Evènement appelé lorsque la la liste des jours fériés a changée.
        /// </summary>
        public delegate void PublicHolidaysChangedEventHandler(object sender, EventArgs e);
        /// <summary>
        /// Raised every time the public-holiday list dialog closes.
        /// </summary>
        public event PublicHolidaysChangedEventHandler PublicHolidaysChanged;
        protected virtual void OnPublicHolidaysChanged(EventArgs e)
        {
            if (PublicHolidaysChanged != null)
            {
                PublicHolidaysChanged(this, e);
            }
        }

        //--------------------------------------------------------------------------
        /// <summary>
        /// Evènement appelé lorsque la la liste des vacances scolaires françaises a changée.
        /// </summary>
        public delegate void FrenchScoolHolidaysChangedEventHandler(object sender, EventArgs e);
        /// <summary>
        /// Raised every time the school-holiday dialog closes.
        /// </summary>
        public event FrenchScoolHolidaysChangedEventHandler FrenchScoolHolidaysChanged;
        protected virtual void OnFrenchScoolHolidaysChanged(EventArgs e)
        {
            if (FrenchScoolHolidaysChanged != null)
            {
                FrenchScoolHolidaysChanged(this, e);
            }
        }

        //--------------------------------------------------------------------------
        /// <summary>
        /// Evènement appelé lorsque la la liste des catégories a changée.
        /// </summary>
        public delegate void CategoryChangedEventHandler(object sender, EventArgs e);
        /// <summary>
        /// Raised only when the category manager dialog returns true.
        /// </summary>
        public event CategoryChangedEventHandler CategoryChanged;
        protected virtual void OnCategoryChanged(EventArgs e)
        {
            if (CategoryChanged != null)
            {
                CategoryChanged(this, e);
            }
        }

        //--------------------------------------------------------------------------
        /// <summary>
        /// Evènement appelé lorsque la la liste des anniversaires a changée.
        /// </summary>
        public delegate void AnniversaryChangedEventHandler(object sender, EventArgs e);
        /// <summary>
        /// Raised every time the anniversary dialog closes.
        /// </summary>
        public event AnniversaryChangedEventHandler AnniversaryChanged;
        protected virtual void OnAnniversaryChanged(EventArgs e)
        {
            if (AnniversaryChanged != null)
            {
                AnniversaryChanged(this, e);
            }
        }

        #endregion

        //--------------------------------------------------------------------------
        /// <summary>
        /// Constructeur de la classe du contrôle de gestion des évènements journalier.
        /// </summary>
        //--------------------------------------------------------------------------
        public AgendaDaysEventsCtrl()
        {
            // InitializeComponent must run first: it creates the timers, the menu and the
            // components container that the scaling call below works on.
            InitializeComponent();

            // The control paints everything itself in OnPaint with double buffering, and
            // ResizeRedraw repaints it whole on each resize, so drags and scroll animation do not
            // flicker.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            // Selectable together with TabStop lets the control take focus, which OnMouseEnter
            // asks for so wheel and arrow keys reach it.
            this.SetStyle(ControlStyles.Selectable, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, false);
            this.SetStyle(ControlStyles.UserPaint, true);

            this.TabStop = true;

            /// Adaptation du contrûle à l'échelle de l'affichage
            GfxLib.Screen.Scale.Factor.Controls.Set(Controls, components);

            // MouseWheel is hooked here because InitializeComponent does not list it.
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(OnMouseWheel);
        }

        #region Description des Propriétés du Contrôle

        //--------------------------------------------------------------------------
        /// <summary>
        /// Indique si le contrôle est activé.
        /// </summary>
        [Description("Indique si le contrôle est activé")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new bool Enabled
        {
            // Hides Control.Enabled so that each change repaints; OnPaint draws events only while
            // enabled, and StartScrollAnim disables the control for the whole animation.
            get { return base.Enabled; }
            set
            {
                base.Enabled = value;
                this.Refresh();
            }
        }

        //--------------------------------------------------------------------------
        [Description("Image de l'alarme")]
        private Bitmap _AlarmImage = null;
        /// <summary>
        /// Drawn at the control's screen scale; the bitmap itself is kept as given.
        /// </summary>
        public Bitmap AlarmImage
        {
            get { return _AlarmImage; }
            set { _AlarmImage = value; }
        }

        //--------------------------------------------------------------------------
        [Description("Image de récurence")]
        private Bitmap _RepeatImage = null;
        public Bitmap RepeatImage
        {
            get { return _RepeatImage; }
            set { _RepeatImage = value; }
        }

        //--------------------------------------------------------------------------
        [Description("Image du verrouillage")]
        private Bitmap _LockedImage = null;
        public Bitmap LockedImage
        {
            get { return _LockedImage; }
            set { _LockedImage = value; }
        }

        //--------------------------------------------------------------------------
        [Description("Date")]
        private DateTime _Date = System.DateTime.Now;
        /// <summary>
        /// Changing the date only repaints; LoadData must be called to fetch the events of the new
        /// date.
        /// </summary>
        public DateTime Date
        {
            get { return _Date; }
            set
            {
                // Outside design mode the setter repaints at once with the events still held in
                // EventList.
                _Date = value;
                if (!this.DesignMode)
                    RefreshCtrl();
            }
        }

        //--------------------------------------------------------------------------
        [Description("Structure Xml des données")]
        private string _XmlDataString = "";
        /// <summary>
        /// Filled by LoadData with the XML of the query result, schema included.
        /// </summary>
        public string XmlDataString
        {
            get { return _XmlDataString; }
            set
            {
                _XmlDataString = value; ;
            }
        }

        //--------------------------------------------------------------------------
        [Description("Heure de début")]
        private int _FirstHour = 7;

        /// <summary>
        /// Earliest hour the view may scroll to; setting it also moves the top of the view to that
        /// hour.
        /// </summary>
        public int FirstHour
        {
            get { return _FirstHour; }
            set
            {
                _FirstHour = value;
                // Puts the top of the view at FirstHour:00, the same value OnLoad sets.
                FirstVisibleTimeSlot = new CommonLib.DatesTimes.Time(FirstHour, 0);
                if (!this.DesignMode)
                    RefreshCtrl();
            }
        }

        //--------------------------------------------------------------------------
        [Description("Heure de fin")]
        private int _LastHour = 20;

        /// <summary>
        /// Last hour the view may reach; TopMaxTime and StartScrollAnim use it to keep the bottom
        /// of the view from passing LastHour:00.
        /// </summary>
        public int LastHour
        {
            get { return _LastHour; }
            set
            {
                _LastHour = value;
                if (!this.DesignMode)
                    RefreshCtrl();
            }
        }

        //--------------------------------------------------------------------------
        [Description("Zone de travail")]
        private bool _WorkAreaVisible = true;
        /// <summary>
        /// When true, DrawTimeLines fills each hour from WorkAreaFirstHour up to, but not
        /// including, WorkAreaLastHour with WorkAreaColor.
        /// </summary>
        public bool WorkAreaVisible
        {
            get { return _WorkAreaVisible; }
            set
            {
                _WorkAreaVisible = value;
                if (!this.DesignMode)
                    RefreshCtrl();
            }
        }

        //--------------------------------------------------------------------------
        [Description("Couleur de la Zone de travail")]
        private Color _WorkAreaColor = Color.White;
        public Color WorkAreaColor
        {
            get { return _WorkAreaColor; }
            set
            {
                _WorkAreaColor = value;
                if (!this.DesignMode)
                    RefreshCtrl();
            }
        }

        //--------------------------------------------------------------------------
        [Description("Heure de début de la Zone de travail")]
        private int _WorkAreaFirstHour = 9;
        public int WorkAreaFirstHour
        {
            get { return _WorkAreaFirstHour; }
            set
            {
                _WorkAreaFirstHour = value;
                if (!this.DesignMode)
                    RefreshCtrl();
            }
        }

        //--------------------------------------------------------------------------
        [Description("Heure de fin de la Zone de travail")]
        private int _WorkAreaLastHour = 18;
        public int WorkAreaLastHour
        {
            get { return _WorkAreaLastHour; }
            set
            {
                _WorkAreaLastHour = value;
                if (!this.DesignMode)
                    RefreshCtrl();
            }
        }

        //--------------------------------------------------------------------------
        [Description("Taille d'une heure")]
        private int _HourPixelSize = 50;
        /// <summary>
        /// The getter returns the value scaled for the display, and all time-to-pixel maths uses
        /// that scaled value. Example: at scale 1, 50 pixels per hour makes half an hour 25 pixels.
        /// </summary>
        public int HourPixelSize
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_HourPixelSize); }
            set
            {
                _HourPixelSize = value;
                if (!this.DesignMode)
                    RefreshCtrl();
            }
        }

        //--------------------------------------------------------------------------
        [Description("Couleur de la ligne de heure actuelle")]
        private Color _CurrentTimeLineColor = Color.Red;
        public Color CurrentTimeLineColor
        {
            get { return _CurrentTimeLineColor; }
            set
            {
                _CurrentTimeLineColor = value;
                if (!this.DesignMode)
                    RefreshCtrl();
            }
        }

        //--------------------------------------------------------------------------
        [Description("Epaiseur de la ligne de heure actuelle")]
        private int _CurrentTimeLineWidth = 1;
        /// <summary>
        /// Also used as the downward offset of the faint line drawn under the current-time line.
        /// </summary>
        public int CurrentTimeLineWidth
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_CurrentTimeLineWidth); }
            set
            {
                _CurrentTimeLineWidth = value;
                if (!this.DesignMode)
                    RefreshCtrl();
            }
        }

        //--------------------------------------------------------------------------
        [Description("Marge à gauche de la ligne de heure actuelle")]
        private int _CurrentTimeLineLeftMargin = 0;
        /// <summary>
        /// Unlike most setters this one repaints in design mode too. The left margin is also where
        /// a press starts sliding the view and where drag time labels are placed.
        /// </summary>
        public int CurrentTimeLineLeftMargin
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_CurrentTimeLineLeftMargin); }
            set
            {
                _CurrentTimeLineLeftMargin = value;
                RefreshCtrl();
            }
        }

        //--------------------------------------------------------------------------
        [Description("Marge à droite de la ligne de heure actuelle")]
        private int _CurrentTimeLineRightMargin = 0;
        /// <summary>
        /// Also repaints in design mode.
        /// </summary>
        public int CurrentTimeLineRightMargin
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_CurrentTimeLineRightMargin); }
            set
            {
                _CurrentTimeLineRightMargin = value;
                RefreshCtrl();
            }
        }

        //--------------------------------------------------------------------------
        [Description("Force le dessin de la ligne de heure actuelle")]
        private bool _CurrentTimeLineAlwaysVisible = false;
        /// <summary>
        /// Draws the current-time line, and lets Timer_Minute repaint, even when Date is not today.
        /// </summary>
        public bool CurrentTimeLineAlwaysVisible
        {
            get { return _CurrentTimeLineAlwaysVisible; }
            set
            {
                _CurrentTimeLineAlwaysVisible = value;
                if (!this.DesignMode)
                    RefreshCtrl();
            }
        }

        //--------------------------------------------------------------------------
        [Description("Couleur de la ligne des heures")]
        private Color _HourLineColor = Color.Black;
        public Color HourLineColor
        {
            get { return _HourLineColor; }
            set
            {
                _HourLineColor = value;
                if (!this.DesignMode)
                    RefreshCtrl();
            }
        }

        //--------------------------------------------------------------------------
        [Description("Marge à gauche de la ligne des heures")]
        private int _HourLineLeftMargin = 0;
        public int HourLineLeftMargin
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_HourLineLeftMargin); }
            set
            {
                _HourLineLeftMargin = value;
                if (!this.DesignMode)
                    RefreshCtrl();
            }
        }

        //--------------------------------------------------------------------------
        [Description("Marge à droite de la ligne des heures")]
        private int _HourLineRightMargin = 0;
        public int HourLineRightMargin
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_HourLineRightMargin); }
            set
            {
                _HourLineRightMargin = value;
                if (!this.DesignMode)
                    RefreshCtrl();
            }
        }

        //--------------------------------------------------------------------------
        [Description("Couleur de la ligne des demi-heures")]
        private Color _HalfHourLineColor = Color.Gainsboro;
        public Color HalfHourLineColor
        {
            get { return _HalfHourLineColor; }
            set
            {
                _HalfHourLineColor = value;
                if (!this.DesignMode)
                    RefreshCtrl();
            }
        }

        //--------------------------------------------------------------------------
        [Description("Marge à gauche de la ligne des demi-heures")]
        private int _HalfHourLineLeftMargin = 0;
        public int HalfHourLineLeftMargin
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_HalfHourLineLeftMargin); }
            set
            {
                _HalfHourLineLeftMargin = value;
                if (!this.DesignMode)
                    RefreshCtrl();
            }
        }

        //--------------------------------------------------------------------------
        [Description("Marge à droite de la ligne des demi-heures")]
        private int _HalfHourLineRightMargin = 0;
        public int HalfHourLineRightMargin
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_HalfHourLineRightMargin); }
            set
            {
                _HalfHourLineRightMargin = value;
                if (!this.DesignMode)
                    RefreshCtrl();
            }
        }

        //--------------------------------------------------------------------------
        [Description("Affiche l'heure pour chaque ligne")]
        private bool _ShowHourText = true;
        /// <summary>
        /// Turns the hour labels drawn by DrawTimeLines on or off; the hour lines stay.
        /// </summary>
        public bool ShowHourText
        {
            get { return _ShowHourText; }
            set
            {
                _ShowHourText = value;
                if (!this.DesignMode)
                    RefreshCtrl();
            }
        }

        //--------------------------------------------------------------------------
        [Description("Qualité du texte de l'heure")]
        private System.Drawing.Text.TextRenderingHint _HourTextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
        public System.Drawing.Text.TextRenderingHint HourTextRendering
        {
            get { return _HourTextRendering; }
            set
            {
                _HourTextRendering = value;
                if (!this.DesignMode)
                    RefreshCtrl();
            }
        }

        //--------------------------------------------------------------------------
        [Description("Police du texte de l'heure")]
        private Font _HourTextFont = new System.Drawing.Font("Arial", 8.0f, FontStyle.Bold);
        public Font HourTextFont
        {
            get { return GfxLib.Screen.Scale.Factor.ToFont(_HourTextFont); }
            set
            {
                _HourTextFont = value;
                if (!this.DesignMode)
                    RefreshCtrl();
            }
        }

        //--------------------------------------------------------------------------
        [Description("Couleur du texte de l'heure")]
        private Color _HourTextColor = Color.Black;
        public Color HourTextColor
        {
            get { return _HourTextColor; }
            set
            {
                _HourTextColor = value;
                if (!this.DesignMode)
                    RefreshCtrl();
            }
        }

        //--------------------------------------------------------------------------
        [Description("Couleur du texte de l'heure")]
        private Color _HourTextShadowColor = Color.FromArgb(40, 0, 0, 0);
        public Color HourTextShadowColor
        {
            get { return _HourTextShadowColor; }
            set
            {
                _HourTextShadowColor = value;
                if (!this.DesignMode)
                    RefreshCtrl();
            }

        }

        //--------------------------------------------------------------------------
        [Description("Epaisseur de l'ombre du texte de l'heure")]
        private int _HourTextShadowDepth = 1;
        public int HourTextShadowDepth
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_HourTextShadowDepth); }
            set
            {
                _HourTextShadowDepth = value;
                if (!this.DesignMode)
                    RefreshCtrl();
            }

        }

        //--------------------------------------------------------------------------
        [Description("Affiche la demi-heure pour chaque ligne")]
        private bool _ShowHalfHourText = true;
        /// <summary>
        /// Turns off only the "30" labels; the half-hour lines stay.
        /// </summary>
        public bool ShowHalfHourText
        {
            get { return _ShowHalfHourText; }
            set
            {
                _ShowHalfHourText = value;
                if (!this.DesignMode)
                    RefreshCtrl();
            }
        }

        //--------------------------------------------------------------------------
        [Description("Qualité du texte de la demi-heure")]
        private System.Drawing.Text.TextRenderingHint _HalfHourTextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
        public System.Drawing.Text.TextRenderingHint HalfHourTextRendering
        {
            get { return _HalfHourTextRendering; }
            set
            {
                _HalfHourTextRendering = value;
                if (!this.DesignMode)
                    RefreshCtrl();
            }
        }

        //--------------------------------------------------------------------------
        [Description("Police du texte de la demi-heure")]
        private Font _HalfHourTextFont = new System.Drawing.Font("Arial", 8.0f, FontStyle.Bold);
        public Font HalfHourTextFont
        {
            get { return GfxLib.Screen.Scale.Factor.ToFont(_HalfHourTextFont); }
            set
            {
                _HalfHourTextFont = value;
                if (!this.DesignMode)
                    RefreshCtrl();
            }
        }

        //--------------------------------------------------------------------------
        [Description("Couleur du texte de la demi-heure")]
        private Color _HalfHourTextColor = Color.Black;
        public Color HalfHourTextColor
        {
            get { return _HalfHourTextColor; }
            set
            {
                _HalfHourTextColor = value;
                if (!this.DesignMode)
                    RefreshCtrl();
            }
        }

        //--------------------------------------------------------------------------
        [Description("Couleur du texte de la demi-heure")]
        private Color _HalfHourTextShadowColor = Color.FromArgb(40, 0, 0, 0);
        public Color HalfHourTextShadowColor
        {
            get { return _HalfHourTextShadowColor; }
            set
            {
                _HalfHourTextShadowColor = value;
                if (!this.DesignMode)
                    RefreshCtrl();
            }

        }

        //--------------------------------------------------------------------------
        [Description("Epaisseur de l'ombre du texte de la demi-heure")]
        private int _HalfHourTextShadowDepth = 1;
        public int HalfHourTextShadowDepth
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_HalfHourTextShadowDepth); }
            set
            {
                _HalfHourTextShadowDepth = value;
                if (!this.DesignMode)
                    RefreshCtrl();
            }

        }

        //--------------------------------------------------------------------------
        [Description("Interval de temp minimal visible en minute")]
        private int _MinuteMinVisible = 45;
        /// <summary>
        /// Minimum height of an event box in minutes, and the shortest span a resize by dragging
        /// may leave between start and visible end.
        /// </summary>
        public int MinuteMinVisible
        {
            get { return _MinuteMinVisible; }
            set
            {
                _MinuteMinVisible = value;
                if (!this.DesignMode)
                    RefreshCtrl();
            }
        }

        //--------------------------------------------------------------------------
        [Description("Marge à gauche des évènements")]
        private int _EventLeftMargin = 25;
        /// <summary>
        /// Space left of the boxes, kept free for the hour labels.
        /// </summary>
        public int EventLeftMargin
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_EventLeftMargin); }
            set
            {
                _EventLeftMargin = value;
                if (!this.DesignMode)
                    RefreshCtrl();
            }
        }

        //--------------------------------------------------------------------------
        [Description("Marge à droite des évènements")]
        private int _EventRightMargin = 5;
        public int EventRightMargin
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_EventRightMargin); }
            set
            {
                _EventRightMargin = value;
                if (!this.DesignMode)
                    RefreshCtrl();
            }
        }

        //--------------------------------------------------------------------------
        [Description("Police du titre d'un évènement")]
        private Font _EventTitleFont = new Font("Arial", 8f, FontStyle.Bold);
        /// <summary>
        /// Setting the font does not repaint; the new font shows at the next paint.
        /// </summary>
        public Font EventTitleFont
        {
            get { return GfxLib.Screen.Scale.Factor.ToFont(_EventTitleFont); }
            set
            {
                _EventTitleFont = value;
            }
        }

        //--------------------------------------------------------------------------
        [Description("Police du commentaire d'un évènement")]
        private Font _EventCommentFont = new System.Drawing.Font("Arial", 8.0f, FontStyle.Regular);
        public Font EventCommentFont
        {
            get { return GfxLib.Screen.Scale.Factor.ToFont(_EventCommentFont); }
            set
            {
                _EventCommentFont = value;
            }
        }

        //--------------------------------------------------------------------------
        [Description("Possibilité de glisser avec la souris")]
        private bool _CanMouseWheel = true;
        /// <summary>
        /// When false, OnMouseWheel ignores the wheel entirely.
        /// </summary>
        public bool CanMouseWheel
        {
            get { return _CanMouseWheel; }
            set
            {
                _CanMouseWheel = value;
            }
        }

        //--------------------------------------------------------------------------
        [Description("Position de l'ombre du haut")]
        private int _TopShadowPos = 0;
        /// <summary>
        /// Vertical position of the top shadow strip drawn by DrawShadows.
        /// </summary>
        public int TopShadowPos
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_TopShadowPos); }
            set
            {
                _TopShadowPos = value;
                if (!this.DesignMode)
                    RefreshCtrl();
            }
        }

        //--------------------------------------------------------------------------
        [Description("Image de l'ombre du haut")]
        private Bitmap _ShadowTopImage = null;
        /// <summary>
        /// The shadow images are drawn at their own pixel size without scaling, unlike the event
        /// icons.
        /// </summary>
        public Bitmap ShadowTopImage
        {
            get { return _ShadowTopImage; }
            set { _ShadowTopImage = value; }
        }

        //--------------------------------------------------------------------------
        [Description("Image de l'ombre du haut à gauche")]
        private Bitmap _ShadowTopLeftImage = null;
        public Bitmap ShadowTopLeftImage
        {
            get { return _ShadowTopLeftImage; }
            set { _ShadowTopLeftImage = value; }
        }

        //--------------------------------------------------------------------------
        [Description("Image de l'ombre du haut à droite")]
        private Bitmap _ShadowTopRightImage = null;
        public Bitmap ShadowTopRightImage
        {
            get { return _ShadowTopRightImage; }
            set { _ShadowTopRightImage = value; }
        }

        //--------------------------------------------------------------------------
        [Description("Image de l'ombre du bas")]
        private Bitmap _ShadowBottomImage = null;
        public Bitmap ShadowBottomImage
        {
            get { return _ShadowBottomImage; }
            set { _ShadowBottomImage = value; }
        }

        //--------------------------------------------------------------------------
        [Description("Image de l'ombre du haut à gauche")]
        private Bitmap _ShadowBottomLeftImage = null;
        public Bitmap ShadowBottomLeftImage
        {
            get { return _ShadowBottomLeftImage; }
            set { _ShadowBottomLeftImage = value; }
        }

        //--------------------------------------------------------------------------
        [Description("Image de l'ombre du haut à droite")]
        private Bitmap _ShadowBottomRightImage = null;
        public Bitmap ShadowBottomRightImage
        {
            get { return _ShadowBottomRightImage; }
            set { _ShadowBottomRightImage = value; }
        }

        //--------------------------------------------------------------------------
        [Description("indique si les anniversaires sont activés")]
        private bool _AnniversaryEnabled = true;
        /// <summary>
        /// Read each time the context menu opens to show or hide the anniversary entry.
        /// </summary>
        public bool AnniversaryEnabled
        {
            get { return _AnniversaryEnabled; }
            set
            {
                _AnniversaryEnabled = value;
            }
        }

        //--------------------------------------------------------------------------
        /// <summary>
        /// Nombre d'heure périodiques pouvant être affichés en continu.
        /// </summary>
        [Browsable(false)]
        public int VisibleHours
        {
            // Whole hours that fit in the height. Example: height 151 and 50 pixels per hour give
            // 3.
            get { return (int)((float)Height / (float)HourPixelSize); }
        }

        //--------------------------------------------------------------------------
        /// <summary>
        /// Nombre de minutes qu'il reste à afficher après la longueur de Hourregroupant l'affichage
        /// du nombre d'heure périodiques maximal pouvant être affiché.
        /// </summary>
        [Browsable(false)]
        public int VisibleMinutes
        {
            // Minutes shown below the whole hours. Example: height 151 gives (151 - 150) / 50 * 60
            // = 1.2, truncated to 1.
            get { return (int)(((float)(Height - VisibleHours * HourPixelSize) / (float)HourPixelSize) * 60.0f); }
        }

        //--------------------------------------------------------------------------
        /// <summary>
        /// Heure de fin de l'affichage.
        /// </summary>
        [Browsable(false)]
        public CommonLib.DatesTimes.Time LastVisibleTimeSlot
        {
            get
            {
                // Starts from a new Time built from the top so that FirstVisibleTimeSlot is not
                // changed by AddMinutes.
                CommonLib.DatesTimes.Time t = new CommonLib.DatesTimes.Time(FirstVisibleTimeSlot);
                // Example: top 7:00 with 3 hours and 1 minute visible gives 10:01.
                t.AddMinutes(VisibleHours * 60 + VisibleMinutes);
                return new CommonLib.DatesTimes.Time(t);
            }
        }

        //--------------------------------------------------------------------------
        /// <summary>
        /// Premier slot de temps (heure de début)
        /// </summary>
        public CommonLib.DatesTimes.Time FirstVisibleTimeSlot = new CommonLib.DatesTimes.Time(0, 0, 0);

        //--------------------------------------------------------------------------
        /// <summary>
        /// Nombre d'évènement affiché dans le contrôle.
        /// </summary>
        [Browsable(false)]
        public int EventsCount
        {
            // Counts the loaded events of the day, drawn or not.
            get { return (EventList.Count); }
        }

        //--------------------------------------------------------------------------
        /// <summary>
        /// Heure du premier évènement.
        /// </summary>
        [Browsable(false)]
        public CommonLib.DatesTimes.Time FirstEventTime
        {
            // Start of the earliest loaded event, or midnight when none is loaded.
            get { return EventList.FirstEventTime(); }
        }

        //--------------------------------------------------------------------------
        /// <summary>
        /// Heure de l'haut de l'affichage
        /// </summary>
        [Browsable(false)]
        public CommonLib.DatesTimes.Time TopTimeMouseDown = new CommonLib.DatesTimes.Time(0, 0, 0);
        /// <summary>
        /// Latest top allowed when sliding or scrolling, so that the bottom of the view lands on
        /// LastHour:00. Example: LastHour 20 with 3 hours and 1 minute visible gives Time(16, 59,
        /// 0), and 16:59 plus 3:01 is 20:00.
        /// </summary>
        [Browsable(false)]
        public CommonLib.DatesTimes.Time TopMaxTime
        {
            get
            {
                return new CommonLib.DatesTimes.Time(LastHour - VisibleHours - 1, 60 - VisibleMinutes, 0);
            }
        }

        //--------------------------------------------------------------------------
        /// <summary>
        /// Retourne la plage d'heure actuellement visible.
        /// </summary>
        //--------------------------------------------------------------------------
        [Browsable(false)]
        public CommonLib.DatesTimes.Time VisibleTimeSlot
        {
            // Length of the visible span, not a clock time: 3 hours and 1 minute for the height
            // 151 example.
            get
            {
                return new CommonLib.DatesTimes.Time(VisibleHours, VisibleMinutes);
            }
        }

        //--------------------------------------------------------------------------
        public int EventId = -1;

        //--------------------------------------------------------------------------
        public int MouseEventId = -1;

        //--------------------------------------------------------------------------
        public System.Drawing.Rectangle SelectEventRect = new Rectangle(0, 0, 0, 0);

        //--------------------------------------------------------------------------
        public System.Drawing.Rectangle MouseEventRect = new Rectangle(0, 0, 0, 0);

        //--------------------------------------------------------------------------
        public CommonLib.DatesTimes.Time SelectEventStartTime = new CommonLib.DatesTimes.Time(0, 0, 0);

        //--------------------------------------------------------------------------
        public CommonLib.DatesTimes.Time SelectVisibleEventEndTime = new CommonLib.DatesTimes.Time(0, 0, 0);

        //--------------------------------------------------------------------------
        public CommonLib.DatesTimes.Time SelectEventEndTime = new CommonLib.DatesTimes.Time(0, 0, 0);

        //--------------------------------------------------------------------------
        public CommonLib.DatesTimes.Time AddEventStartTime = new CommonLib.DatesTimes.Time(0, 0, 0);

        //--------------------------------------------------------------------------
        public CommonLib.DatesTimes.Time AddEventEndTime = new CommonLib.DatesTimes.Time(0, 0, 0);

        //--------------------------------------------------------------------------
        private DataBaseLib.DB.QueryDataSet QueryDataSet = new DataBaseLib.DB.QueryDataSet();

        //--------------------------------------------------------------------------
        private bool EventRepeatChanged = false;

        //--------------------------------------------------------------------------
        private bool EventDateChanged = false;

        //--------------------------------------------------------------------------
        private bool EventMod = false;

        //--------------------------------------------------------------------------
        private bool EventAdd = false;

        //--------------------------------------------------------------------------
        private bool IsMouseOver = false;

        //--------------------------------------------------------------------------
        private bool IsMouseButtonDownFirstMove = false;

        //--------------------------------------------------------------------------
        private DateTime MouseDownTime = System.DateTime.Now;

        //--------------------------------------------------------------------------
        public enum EventMouseDownState
        {
            /// <summary>
            /// No drag in progress.
            /// </summary>
            None,
            /// <summary>
            /// Whole event moves; chosen by a press in the 10 by 10 pixel corner at the top left of
            /// the box, where the grip is drawn.
            /// </summary>
            MoveEvent,
            /// <summary>
            /// Only the start moves; chosen by a press in the top 2 pixels of the box.
            /// </summary>
            MoveStart,
            /// <summary>
            /// Only the end moves; chosen by a press in the bottom 2 pixels of the box.
            /// </summary>
            MoveEnd,
            /// <summary>
            /// Rubber-band creation of a new event; set by Timer_Add after a press held without
            /// moving.
            /// </summary>
            Add
        };

        //--------------------------------------------------------------------------
        private EventMouseDownState EventMouseDown = EventMouseDownState.None;

        //--------------------------------------------------------------------------
        private MouseButtons MouseButtonState = MouseButtons.None;

        //--------------------------------------------------------------------------
        private System.Drawing.Point MouseCursorPosition = new System.Drawing.Point(0, 0);

        //--------------------------------------------------------------------------
        private System.Drawing.Point MouseMovePosition = new System.Drawing.Point(0, 0);

        //--------------------------------------------------------------------------
        private System.Drawing.Point MouseButtonDownPosition = new System.Drawing.Point(0, 0);

        //--------------------------------------------------------------------------
        private System.Drawing.Point MouseButtonUpPosition = new System.Drawing.Point(0, 0);

        //--------------------------------------------------------------------------
        private bool ContextMenuClosing = false;

        //--------------------------------------------------------------------------
        private bool SlideTime = false;

        //--------------------------------------------------------------------------
        private AgendaEventToolTip DlgTips = new AgendaEventToolTip();

        //--------------------------------------------------------------------------
        /// <summary>
        /// Liste des évènements actifs dans le contrôle.
        /// </summary>
        private EventValueList EventList = new EventValueList();

        //--------------------------------------------------------------------------
        /// <summary>
        /// Liste des évènements actifs dans le contrôle.
        /// </summary>
        private EventValueList EventClickList = new EventValueList();

        //--------------------------------------------------------------------------
        /// <summary>
        /// Compteur de NoMove
        /// </summary>
        public int NoMoveTimerCount = 0;

        //--------------------------------------------------------------------------
        /// <summary>
        /// Compteur d'ajout
        /// </summary>
        public int AddTimerCount = 0;

        #endregion

        #region Events Control

        //--------------------------------------------------------------------------
        protected override void OnLoad(EventArgs e)
        {
            // Puts the top of the view at FirstHour:00 once the control is loaded.
            base.OnLoad(e);
            FirstVisibleTimeSlot = new CommonLib.DatesTimes.Time(FirstHour, 0);
        }

        //--------------------------------------------------------------------------
        protected override void OnResize(EventArgs e)
        {
            // RefreshCtrl repaints at once; VisibleHours and VisibleMinutes depend on Height, so
            // the view changes with the size.
            base.OnResize(e);
            RefreshCtrl();
        }

        //--------------------------------------------------------------------------
        private void OnEnter(object sender, EventArgs e)
        {
            // The tooltip timer runs only while the control has focus; OnMouseMove also turns it
            // back on.
            Timer_NoMove.Enabled = true;
        }

        //--------------------------------------------------------------------------
        private void OnLeave(object sender, EventArgs e)
        {
            // Stops the tooltip timer and repaints, so a cursor line drawn before is cleared.
            Timer_NoMove.Enabled = false;
            this.Invalidate();
        }

        //--------------------------------------------------------------------------
        /// <summary>
        /// Dessin d'un effet lumineux à l'intérieur du contrôle de gauche à droite.
        /// </summary>
        /// <param name="g">Pointeur sur le contexte graphique</param>
        /// <param name="aRect">Rectangle dans lequel l'effet est tracé</param>
        /// <param name="aPoint">Centre de l'effet lumineux par rapport au coin supérieur gauche du rectangle.</param>
        /// <param name="aColor">Couleur du centre de l'effet lumineux.</param>
        /// <param name="aWrapMode">Type du processus de travail de la couleur.</param>
        //--------------------------------------------------------------------------
        private void DrawGlow(Graphics g, Rectangle aRect, Point aPoint, Color aColor, WrapMode aWrapMode)
        {
            // Builds a rounded rectangle path with a corner radius of 10 and fills it with a
            // radial gradient.
            using (GraphicsPath path = new GraphicsPath())
            {
                GraphicsPath gp = GfxLib.Draw.GetRoundRectanglePath(aRect, 10, GfxLib.TPosition.All);
                path.AddPath(gp, true);
                using (PathGradientBrush brush = new PathGradientBrush(path))
                {
                    // The glow centre is given relative to the rectangle, so aPoint (0, 0) is its
                    // top-left corner.
                    brush.CenterPoint = new PointF((float)aRect.Left + (float)aPoint.X, (float)aRect.Top + (float)aPoint.Y);
                    brush.CenterColor = aColor;
                    // The edges fade to fully transparent, so only the area around the centre
                    // shows the colour.
                    brush.SurroundColors = new Color[] { Color.FromArgb(0, Color.Black) };
                    brush.WrapMode = aWrapMode;
                    g.FillPath(brush, path);
                }
            }
        }

        //--------------------------------------------------------------------------
        /// <summary>
        /// Dessine la ligne actuelle de l'heure sur le contrôle.
        /// </summary>
        //--------------------------------------------------------------------------
        private void DrawCurrentTimeLine(Graphics g)
        {
            // Draws only when the current clock hour and minute fall between the top and the
            // bottom of the view.
            if ((System.DateTime.Now.Hour > FirstVisibleTimeSlot.Hour || System.DateTime.Now.Hour == FirstVisibleTimeSlot.Hour && System.DateTime.Now.Minute >= FirstVisibleTimeSlot.Minute) && (System.DateTime.Now.Hour < LastVisibleTimeSlot.Hour || System.DateTime.Now.Hour == LastVisibleTimeSlot.Hour && !(System.DateTime.Now.Minute > FirstVisibleTimeSlot.Minute)))
            {
                // Pixel row of the present minute, measured down from the top of the view.
                int position = TimeToPosition(new CommonLib.DatesTimes.Time(System.DateTime.Now.Hour, System.DateTime.Now.Minute));
                // A faint shadow line, moved down by the line width and kept 3 scaled pixels
                // inside the margins.
                g.DrawLine(new Pen(Color.FromArgb(50, 0, 0, 0), 1f), new Point(CurrentTimeLineLeftMargin + GfxLib.Screen.Scale.Factor.ToInt(3), position + CurrentTimeLineWidth), new Point(Width - CurrentTimeLineRightMargin - GfxLib.Screen.Scale.Factor.ToInt(3), position + CurrentTimeLineWidth));
                // Anti-aliasing is turned off for a sharp coloured line, then HighQuality is set
                // again as OnPaint left it.
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
                g.DrawLine(new Pen(CurrentTimeLineColor, CurrentTimeLineWidth), new Point(CurrentTimeLineLeftMargin, position), new Point(Width - CurrentTimeLineRightMargin, position));
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            }
        }

        //--------------------------------------------------------------------------
        /// <summary>
        /// Dessine une poignée pour déplacer un évènement.
        /// </summary>
        /// <param name="g">Pointeur sur le contexte graphique.</param>
        /// <param name="aPoint">Position de la poignée dans le contrôle.</param>
        /// <param name="aColor">Couleur de la poignée.</param>
        //--------------------------------------------------------------------------
        private void DrawGrip(Graphics g, Point aPoint, Color aColor)
        {
            // Two overlapping 3-pixel dots, the darker one shifted up and left, give each grip dot
            // a raised look.
            g.FillEllipse(new SolidBrush(GfxLib.Colors.ChangeIntensity(aColor, -20)), new Rectangle(aPoint.X - 1, aPoint.Y - 1, 3, 3));
            g.FillEllipse(new SolidBrush(GfxLib.Colors.ChangeIntensity(aColor, 20)), new Rectangle(aPoint.X, aPoint.Y, 3, 3));
        }

        //--------------------------------------------------------------------------
        /// <summary>
        /// Dessine une ligne transparente noir en deux fois.
        /// </summary>
        /// <param name="g">Pointeur sur le contexte graphique.</param>
        /// <param name="pt1">Point de début de la ligne.</param>
        /// <param name="pt2">Point de fin de la ligne.</param>
        //--------------------------------------------------------------------------
        private void DrawCursorLine(Graphics g, Point pt1, Point pt2)
        {
            g.DrawLine(new Pen(Color.FromArgb(75, Color.Black), (float)GfxLib.Screen.Scale.Factor.ToInt(1)), pt1, pt2);
            g.DrawLine(new Pen(Color.FromArgb(10, Color.Black), (float)GfxLib.Screen.Scale.Factor.ToInt(1)), new Point(pt1.X, pt1.Y + 1), new Point(pt2.X, pt2.Y + 1));
        }

        //--------------------------------------------------------------------------
        /// <summary>
        /// Dessine le curseur de la souris avec la position du curseur.
        /// </summary>
        /// <param name="g">Pointeur sur le contexte graphique.</param>
        //--------------------------------------------------------------------------
        private void DrawCursor(Graphics g)
        {
            // Skipped in design mode, where there is no live mouse position to follow.
            if (!this.DesignMode)
            {
                // The test uses screen coordinates because Control.MousePosition is in screen
                // space, so the line is drawn only while the pointer is over the control.
                Rectangle ScreenBounds = CommonLib.Controls.GetScreenBounds(this, this.ParentForm);
                if (Control.MousePosition.X > ScreenBounds.X && Control.MousePosition.X < ScreenBounds.Right && Control.MousePosition.Y > ScreenBounds.Y && Control.MousePosition.Y < ScreenBounds.Bottom)
                {
                    // A horizontal guide at the pointer's last Y, from the hour line margin to the
                    // right edge.
                    DrawCursorLine(g, new Point(HourLineLeftMargin, MouseMovePosition.Y), new Point(this.Width, MouseMovePosition.Y));

                    // The time label is 12 scaled pixels high and centred on the pointer but kept
                    // inside the control. Example: Y = 3 gives top -3, moved to 0.
                    int height = GfxLib.Screen.Scale.Factor.ToInt(12);
                    int top = MouseMovePosition.Y - height / 2;
                    if (top < 0) top = 0;
                    else if (top + height > Height) top = Height - height;

                    // The label sits 30 scaled pixels wide against the right edge and shows the
                    // time under the pointer through DrawRectTime.
                    Rectangle CursorTimeRect = new Rectangle(Width - GfxLib.Screen.Scale.Factor.ToInt(30), top, GfxLib.Screen.Scale.Factor.ToInt(30), height);
                    DrawRectTime(g, CursorTimeRect, GfxLib.Screen.Scale.Factor.ToFont(new Font("Arial", 8.0f, FontStyle.Bold)), Color.Black, Color.White, MouseMovePosition.Y, GfxLib.TPosition.All);
                }
            }
        }

        //--------------------------------------------------------------------------
        /// <summary>
        /// Récupération du rectangle d'un votent à partir de son index.
        /// </summary>
        /// <param name="aEventIndx">Index sur la liste des évènements actifs du contrôle.</param>
        //--------------------------------------------------------------------------
        private Rectangle GetEventRect(int aEventIndx)
        {
            // Gap 0 makes the columns touch; the gap terms stay in the formulas but add nothing.
            int Gap = 0;
            // Width left for the columns. Example: width 435 with margins 25 and 5 gives 405.
            int rw = Width - EventRightMargin - EventLeftMargin - ((EventList[aEventIndx].Count - 1) * Gap);
            // Column width by integer division: 405 / 3 = 135, and leftover pixels stay unused on
            // the right.
            int cw = (rw / EventList[aEventIndx].Count);
            // Offset of the event's column: Pos 2 gives 135 pixels, so the box starts at x = 25 +
            // 135 = 160.
            int gap = ((cw + Gap) * (EventList[aEventIndx].Pos - 1));
            // The box spans Width columns (2 gives 270 pixels), starts at the start time's row and
            // is as tall as the span from start to visible end.
            return new Rectangle(EventLeftMargin + gap, TimeToPosition(EventList[aEventIndx].StartTime), cw * EventList[aEventIndx].Width + (Gap * (EventList[aEventIndx].Width - 1)), TimeSpanToPixel(CommonLib.DatesTimes.Time.Span(EventList[aEventIndx].StartTime, EventList[aEventIndx].VisibleEndTime)));
        }

        //--------------------------------------------------------------------------
        /// <summary>
        /// Dessin d'un évènement dont l'index est passé en paramètre.
        /// </summary>
        /// <param name="g">Pointeur sur le contexte graphique.</param>
        /// <param name="aEventIndx">Index sur la liste des évènements actifs du contrôle.</param>
        //--------------------------------------------------------------------------
        private void DrawEvent(Graphics g, int aEventIndx)
        {
            // IdToPosition repeats this geometry for hit testing, so a change here needs the same
            // change there.
            Rectangle rect = GetEventRect(aEventIndx);
            // Boxes with no width or height are skipped; a box above the top has a negative Y but
            // a positive height and is still drawn.
            if (rect.Width > 0 & rect.Height > 0)
            {
                int gap = GfxLib.Screen.Scale.Factor.ToInt(3);
                // Two outlines offset by 2 and 1 scaled pixels, light then darker, make a drop
                // shadow before the box itself is filled.
                GfxLib.Draw.RoundRectangle(g, new Rectangle(rect.Left + GfxLib.Screen.Scale.Factor.ToInt(2), rect.Top + GfxLib.Screen.Scale.Factor.ToInt(2), rect.Width, rect.Height), gap, new Pen(Color.FromArgb(30, Color.Black), (float)GfxLib.Screen.Scale.Factor.ToInt(1)), GfxLib.TPosition.Top);
                GfxLib.Draw.RoundRectangle(g, new Rectangle(rect.Left + GfxLib.Screen.Scale.Factor.ToInt(1), rect.Top + GfxLib.Screen.Scale.Factor.ToInt(1), rect.Width, rect.Height), gap, new Pen(Color.FromArgb(80, Color.Black), (float)GfxLib.Screen.Scale.Factor.ToInt(1)), GfxLib.TPosition.Top);
                // Vertical gradient from a lighter shade of the category colour at the top to the
                // plain colour at the bottom; only the top corners are rounded.
                GfxLib.Draw.FillRoundRectangle(g, rect, gap, new LinearGradientBrush(rect, Color.FromArgb(255, GfxLib.Colors.ChangeIntensity(EventList[aEventIndx].BackGroundColor, 30)), Color.FromArgb(255, GfxLib.Colors.ChangeIntensity(EventList[aEventIndx].BackGroundColor, -1)), LinearGradientMode.Vertical), GfxLib.TPosition.Top);
                Color color = GfxLib.Colors.ChangeIntensity(EventList[aEventIndx].BackGroundColor, -10);
                int penSize = 1;

                // The selected event gets a 2-pixel steel-blue outline instead of a darker shade
                // of its own colour.
                if (EventList[aEventIndx].Id == EventId)
                {
                    color = Color.SteelBlue;
                    penSize = 2;
                }

                GfxLib.Draw.RoundRectangle(g, rect, gap, new Pen(Color.FromArgb(255, color), (float)penSize), GfxLib.TPosition.Top);

                // A 3-pixel bar along the bottom of the box in the priority colour; priority 0
                // draws none.
                if (EventList[aEventIndx].Priority > 0)
                {
                    Color color1 = Agenda.Priority.GetColor((Agenda.Priority.Item)EventList[aEventIndx].Priority);
                    GfxLib.Draw.FillRoundRectangle(g, new Rectangle(rect.Left, rect.Top + rect.Height - GfxLib.Screen.Scale.Factor.ToInt(3), rect.Width, GfxLib.Screen.Scale.Factor.ToInt(3)), gap, new SolidBrush(color1), GfxLib.TPosition.None);
                    GfxLib.Draw.RoundRectangle(g, new Rectangle(rect.Left, rect.Top + rect.Height - GfxLib.Screen.Scale.Factor.ToInt(3), rect.Width, GfxLib.Screen.Scale.Factor.ToInt(3)), gap, new Pen(color1), GfxLib.TPosition.None);
                }

                // Icon places at 15 and 25 scaled pixels below the top, on the left edge; each
                // icon drawn moves the next one down one place.
                Point[] PtList = new Point[4] { new Point(rect.Left + GfxLib.Screen.Scale.Factor.ToInt(1), rect.Top + GfxLib.Screen.Scale.Factor.ToInt(15)), new Point(rect.Left + GfxLib.Screen.Scale.Factor.ToInt(9), rect.Top + GfxLib.Screen.Scale.Factor.ToInt(15)), new Point(rect.Left + GfxLib.Screen.Scale.Factor.ToInt(1), rect.Top + GfxLib.Screen.Scale.Factor.ToInt(25)), new Point(rect.Left + GfxLib.Screen.Scale.Factor.ToInt(9), rect.Top + GfxLib.Screen.Scale.Factor.ToInt(25)) };
                int i = 0;
                if (AlarmImage != null)
                {
                    // The alarm icon takes the first place when present.
                    if (EventList[aEventIndx].Alarm)
                    {
                        g.DrawImage(AlarmImage, new Rectangle(PtList[i].X, PtList[i].Y, GfxLib.Screen.Scale.Factor.ToInt(AlarmImage.Width), GfxLib.Screen.Scale.Factor.ToInt(AlarmImage.Height)));
                        i++;
                    }
                }

                if (RepeatImage != null)
                {
                    // The repeat icon shows for an event with its own repeat set and for an
                    // occurrence that points to a parent (Id_Event other than -1).
                    if (EventList[aEventIndx].Repeat || EventList[aEventIndx].Id_Event != -1)
                    {
                        g.DrawImage(RepeatImage, new Rectangle(PtList[i].X, PtList[i].Y, GfxLib.Screen.Scale.Factor.ToInt(RepeatImage.Width), GfxLib.Screen.Scale.Factor.ToInt(RepeatImage.Height)));
                        i++;
                    }
                }

                // Locked events show the lock image in the top-left corner instead of the grip,
                // matching OnMouseMove, which refuses to drag them.
                if (EventList[aEventIndx].Locked)
                {
                    if (EventList[aEventIndx].Locked)
                    {
                        if (LockedImage != null)
                        {
                            g.DrawImage(LockedImage, new Rectangle(rect.Left + GfxLib.Screen.Scale.Factor.ToInt(3), rect.Top + GfxLib.Screen.Scale.Factor.ToInt(1), GfxLib.Screen.Scale.Factor.ToInt(LockedImage.Width), GfxLib.Screen.Scale.Factor.ToInt(LockedImage.Height)));
                        }
                    }
                }
                else
                {
                    int LeftGrip = rect.Left;
                    int TopGrip = rect.Top;
                    for (int i1 = 1; i1 <= 4; i1++)
                    {
                        for (int j1 = 1; j1 <= 4; j1++)
                        {
                            // Draws a triangle of 10 dots (4, 3, 2 and 1 per column) in the
                            // top-left corner, the area where a press starts MoveEvent. The
                            // offsets of 3 to 12 pixels are not scaled.
                            if (i1 == 1 || (i1 == 2 && j1 < 4) || (i1 == 3 && j1 < 3) || (i1 == 4 && j1 < 2)) DrawGrip(g, new Point(LeftGrip + i1 * 3, TopGrip + j1 * 3), EventList[aEventIndx].BackGroundColor);
                        }
                    }
                }

                // Text starts 16 scaled pixels in from the left to clear the icon column and ends
                // 5 scaled pixels above the bottom.
                int width = rect.Width - GfxLib.Screen.Scale.Factor.ToInt(16);
                int height = rect.Height - GfxLib.Screen.Scale.Factor.ToInt(5);
                int TitleHeight = GfxLib.Misc.GetTextHeight(EventList[aEventIndx].Title, EventTitleFont, width);
                int CommentHeight = GfxLib.Misc.GetTextHeight(EventList[aEventIndx].Comment, EventCommentFont, width);

                // An empty title takes no room, so the comment starts at the top of the box.
                if (EventList[aEventIndx].Title == "") TitleHeight = 0;

                // The title gets its measured height; when it does not fit, it takes all the room
                // and the comment is hidden.
                if (TitleHeight > height)
                {
                    CommentHeight = 0;
                    TitleHeight = height;
                }
                else
                {
                    // The comment gets the rest of the height. Example: 40 pixels in all with a
                    // 13-pixel title leave 27.
                    CommentHeight = height - TitleHeight;
                }

                // Text that does not fit ends in an ellipsis.
                if (TitleHeight > 0)
                    GfxLib.Draw.TextRectWithShadow(g, EventList[aEventIndx].Title, EventTitleFont, EventList[aEventIndx].TextColor, Color.FromArgb(30, 0, 0, 0), 1, new Rectangle(rect.Left + GfxLib.Screen.Scale.Factor.ToInt(16), rect.Top + GfxLib.Screen.Scale.Factor.ToInt(2), width, TitleHeight), ContentAlignment.TopLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);

                if (CommentHeight > 0)
                    GfxLib.Draw.TextRectWithShadow(g, EventList[aEventIndx].Comment, EventCommentFont, EventList[aEventIndx].TextColor, Color.FromArgb(30, 0, 0, 0), 1, new Rectangle(rect.Left + GfxLib.Screen.Scale.Factor.ToInt(16), rect.Top + GfxLib.Screen.Scale.Factor.ToInt(2) + TitleHeight, width, CommentHeight), ContentAlignment.TopLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
            }
        }

        //--------------------------------------------------------------------------
        /// <summary>
        /// Dessin de l'ensemble des évènements de la liste du contrôle.
        /// </summary>
        /// <param name="g">Pointeur sur le contexte graphique.</param>
        //--------------------------------------------------------------------------
        private void DrawEvents(Graphics g)
        {
            if (EventList.Count > 0)
            {
                for (int i = 0; i < EventList.Count; i++)
                {
                    // An event is drawn when its start or its visible end is inside the view, or
                    // when it begins above and ends below the view; other events are skipped.
                    if (EventList[i].StartTime.Minutes >= FirstVisibleTimeSlot.Minutes && EventList[i].StartTime.Minutes <= LastVisibleTimeSlot.Minutes || EventList[i].VisibleEndTime.Minutes >= FirstVisibleTimeSlot.Minutes && EventList[i].VisibleEndTime.Minutes <= LastVisibleTimeSlot.Minutes || EventList[i].StartTime.Minutes < FirstVisibleTimeSlot.Minutes && EventList[i].VisibleEndTime.Minutes > LastVisibleTimeSlot.Minutes)
                    {
                        DrawEvent(g, i);
                    }
                }

                // While the selected event is dragged by its body or an edge, guide lines and red
                // time labels mark its current top and bottom.
                if (EventId != -1)
                {
                    if (MouseButtonState == MouseButtons.Left && EventMouseDown != EventMouseDownState.None && EventMouseDown != EventMouseDownState.Add)
                    {
                        // The labels show the times that the box's pixel edges map back to through
                        // PositionToTime, so they follow the drag live.
                        Rectangle r = GetEventRect(EventList.GetIndexFromEventId(EventId));
                        DrawCursorLine(g, new Point(0, r.Top), new Point(this.Width, r.Top));
                        DrawCursorLine(g, new Point(0, r.Bottom), new Point(this.Width, r.Bottom));
                        // Start label at the top left of the box, past the current-time line
                        // margin; end label at the bottom right.
                        DrawRectTime(g, new Rectangle(0 + CurrentTimeLineLeftMargin + GfxLib.Screen.Scale.Factor.ToInt(5), r.Top, GfxLib.Screen.Scale.Factor.ToInt(30), GfxLib.Screen.Scale.Factor.ToInt(15)), GfxLib.Screen.Scale.Factor.ToFont(new Font("Arial", 8.0f, FontStyle.Bold)), Color.Red, Color.White, r.Top, GfxLib.TPosition.Bottom);
                        DrawRectTime(g, new Rectangle(this.Width - GfxLib.Screen.Scale.Factor.ToInt(30), r.Bottom - GfxLib.Screen.Scale.Factor.ToInt(15), GfxLib.Screen.Scale.Factor.ToInt(30), GfxLib.Screen.Scale.Factor.ToInt(15)), GfxLib.Screen.Scale.Factor.ToFont(new Font("Arial", 8.0f, FontStyle.Bold)), Color.Red, Color.White, r.Bottom, GfxLib.TPosition.Top);
                    }
                }
            }
        }

        //--------------------------------------------------------------------------
        /// <summary>
        /// Dessine les lignes de séparation des heures.
        /// </summary>
        /// <param name="g">Pointeur sur le contexte graphique.</param>
        //--------------------------------------------------------------------------
        private void DrawTimeLines(Graphics g)
        {
            // Rows start above the control when the top is not on the hour. Example: top 7:30 at
            // 50 pixels per hour gives y = -25, so 8:00 lands at row 25.
            int y = 0;

            if (FirstVisibleTimeSlot.Minute != 0)
            {
                y = -(int)((float)FirstVisibleTimeSlot.Minute / 60.0f * HourPixelSize);
            }

            // Hour of the row being drawn, raised by one with each step down.
            int time12 = FirstVisibleTimeSlot.Hour;

            // Steps down one hour at a time until past the bottom, so the hour below the view is
            // partly drawn too.
            while (y <= Height)
            {
                // The work area band fills the whole hour row, under the lines and labels.
                if (WorkAreaVisible)
                    if (time12 >= WorkAreaFirstHour && time12 < WorkAreaLastHour) GfxLib.Draw.Rectangle(g, new Rectangle(0, y, Width, HourPixelSize), new SolidBrush(WorkAreaColor), WorkAreaColor, 1);

                // No hour line at the top row, for FirstHour, for LastHour + 1 or for 24; a line
                // that falls exactly on the bottom edge moves up 1 pixel to stay visible.
                if (time12 != LastHour + 1 && time12 != FirstHour && time12 != 24 && y != 0) g.DrawLine(new Pen(HourLineColor), new Point(HourLineLeftMargin, y - (y == Height ? 1 : 0)), new Point(Width - HourLineRightMargin, y - (y == Height ? 1 : 0)));

                // Text height at a nominal width of 100 pixels, used to keep the hour label from
                // being cut off at the top and bottom.
                int TextHeight = GfxLib.Misc.GetTextHeight(time12.ToString("00"), HourTextFont, 100);
                int TextPos = y;
                // Near the top, for FirstHour or for the hour at the top of the view, the label
                // moves down by half its height so it is not clipped.
                if (!(y - TextHeight / 2 >= 0 && time12 != FirstHour) || time12 == FirstVisibleTimeSlot.Hour) TextPos += (TextHeight / 2 - 1);
                // The LastHour label moves back up by half its height, plus 2 pixels.
                if (time12 == LastHour) TextPos = TextPos - (TextHeight / 2) + 2;

                /// Dessin de l'heure
                if (time12 < 24)
                {
                    // Hour label, right-aligned on a point just inside the hour line margin.
                    if (ShowHourText) GfxLib.Draw.Text(g, time12.ToString("00"), HourTextFont, HourTextColor, HourTextShadowColor, HourTextShadowDepth, new Point(HourLineLeftMargin + 2, TextPos), ContentAlignment.MiddleRight, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);

                    // Half-hour line, skipped only when it lands on row 0.
                    if (y + HourPixelSize / 2 != 0) g.DrawLine(new Pen(HalfHourLineColor), new Point(HalfHourLineLeftMargin, y + HourPixelSize / 2), new Point(Width - HalfHourLineRightMargin, y + HourPixelSize / 2));
                    if (ShowHalfHourText) GfxLib.Draw.Text(g, "30", HalfHourTextFont, HalfHourTextColor, HalfHourTextShadowColor, HalfHourTextShadowDepth, new Point(HalfHourLineLeftMargin, y + HourPixelSize / 2), ContentAlignment.MiddleRight, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
                }

                // Both counters step together, so y stays at the row where hour time12 begins.
                y += HourPixelSize;
                time12++;
            }
        }

        //--------------------------------------------------------------------------
        private void DrawRectTimeInTimeLine(Graphics g, Color aBackColor, Color aTextColor, int aY)
        {
            // Bubble in the left margin showing the hour with the minutes below, 20 pixels high
            // and clamped to the control like DrawCursor's label; sizes here are not scaled.
            int height = 20;
            int top = aY - height / 2;
            if (top < 0) top = 0;
            else if (top + height > Height) top = Height - height;

            System.Drawing.Rectangle rect = new Rectangle(0, top, CurrentTimeLineLeftMargin, height);
            // The bubble leaves 5 pixels free at the left edge of the margin.
            System.Drawing.Rectangle rect_bulle = new Rectangle(rect.Left + 5, rect.Top, rect.Width - 5, rect.Height);
            g.FillRectangle(new SolidBrush(Color.FromArgb(255, aBackColor)), rect_bulle);
            g.DrawRectangle(new Pen(Color.FromArgb(255, aBackColor), 1f), rect_bulle);
            // The hour fills the top half and the minutes the bottom half; each half is as tall as
            // the margin is wide divided by 2.
            GfxLib.Draw.TextRectWithShadow(g, PositionToTime(aY).Hour.ToString("00"), new Font("Arial", 8.0f, FontStyle.Bold), aTextColor, Color.FromArgb(0, 0, 0, 0), 0, new System.Drawing.Rectangle(rect.Left + 2, rect.Top, rect.Width, rect.Width / 2), ContentAlignment.MiddleRight, System.Drawing.Text.TextRenderingHint.AntiAliasGridFit, StringTrimming.None);
            GfxLib.Draw.TextRectWithShadow(g, PositionToTime(aY).Minute.ToString("00"), new Font("Arial", 6.0f, FontStyle.Bold), aTextColor, Color.FromArgb(0, 0, 0, 0), 0, new System.Drawing.Rectangle(rect.Left, rect.Top + rect.Width / 2, rect.Width, rect.Width / 2), ContentAlignment.MiddleRight, System.Drawing.Text.TextRenderingHint.AntiAliasGridFit, StringTrimming.None);
        }

        //--------------------------------------------------------------------------
        private void DrawRectTime(Graphics g, System.Drawing.Rectangle aRect, System.Drawing.Font aFont, Color aBackColor, Color aTextColor, int aY, GfxLib.TPosition aAnglePos)
        {
            // Filled label with rounded corners only where aAnglePos says.
            GfxLib.Draw.FillRoundRectangle(g, aRect, 2, new SolidBrush(aBackColor), aAnglePos);
            GfxLib.Draw.RoundRectangle(g, aRect, 2, new Pen(aBackColor, 1.0f), aAnglePos);
            // The text is the time at pixel row aY, not a stored time, and its box is widened by 5
            // pixels each side so a short label does not cut it.
            GfxLib.Draw.TextRectWithShadow(g, PositionToTime(aY).ToShortString(), aFont, aTextColor, Color.FromArgb(0, 0, 0, 0), 0, new System.Drawing.Rectangle(aRect.Left - 5, aRect.Top, aRect.Width + 10, aRect.Height), ContentAlignment.MiddleCenter, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.None);
        }

        //--------------------------------------------------------------------------
        private void DrawAddShape(Graphics g)
        {
            // The shape runs between the press row and the current pointer row in either order.
            // Example: pressed at 100 and now at 60 gives top 60 and height 40.
            int top = MouseButtonDownPosition.Y;
            int height = Math.Abs(MouseMovePosition.Y - MouseButtonDownPosition.Y);

            if (MouseButtonDownPosition.Y > MouseMovePosition.Y) top = MouseMovePosition.Y;

            // Spans from just right of the current-time line margin to the right edge.
            System.Drawing.Rectangle rect = new Rectangle(CurrentTimeLineLeftMargin + 5, top, Width - (CurrentTimeLineLeftMargin + GfxLib.Screen.Scale.Factor.ToInt(5)), height);
            DrawCursorLine(g, new Point(0, rect.Top), new Point(this.Width, rect.Top));
            DrawCursorLine(g, new Point(0, rect.Bottom), new Point(this.Width, rect.Bottom));
            // Red labels show the start at the top left and the end at the bottom right, through
            // the same pixel-to-time conversion OnMouseUp uses to make the event.
            DrawRectTime(g, new Rectangle(0 + rect.Left, rect.Top, GfxLib.Screen.Scale.Factor.ToInt(30), GfxLib.Screen.Scale.Factor.ToInt(15)), GfxLib.Screen.Scale.Factor.ToFont(new Font("Arial", 8.0f, FontStyle.Bold)), Color.Red, Color.White, top, GfxLib.TPosition.Bottom);
            DrawRectTime(g, new Rectangle(rect.Left + rect.Width - GfxLib.Screen.Scale.Factor.ToInt(30), rect.Top + rect.Height - GfxLib.Screen.Scale.Factor.ToInt(15), GfxLib.Screen.Scale.Factor.ToInt(30), GfxLib.Screen.Scale.Factor.ToInt(15)), GfxLib.Screen.Scale.Factor.ToFont(new Font("Arial", 8.0f, FontStyle.Bold)), Color.Red, Color.White, top + height, GfxLib.TPosition.Top);
            // Half-transparent dark fill and outline, drawn after the labels.
            GfxLib.Draw.FillRoundRectangle(g, rect, 0, new SolidBrush(Color.FromArgb(80, Color.Black)), GfxLib.TPosition.None);
            GfxLib.Draw.RoundRectangle(g, rect, 0, new Pen(Color.FromArgb(80, Color.Black)), GfxLib.TPosition.None);
        }

        //--------------------------------------------------------------------------
        /// <summary>
        /// Dessine les images d'ombrage du haut et du bas du contrôle.
        /// </summary>
        /// <param name="g">Pointeur sur le contexte graphique</param>
        //--------------------------------------------------------------------------
        private void DrawShadows(Graphics g)
        {
            /// Dessin ombre du haut
            int left = 0;
            // The middle strip is tiled between the corner images; right is pulled in by the right
            // corner's width plus 1 pixel.
            int right = Width;

            if (ShadowTopLeftImage != null)
            {
                // Top-left corner at TopShadowPos; its width pushes the tiling start to the right.
                g.DrawImage(ShadowTopLeftImage, new System.Drawing.Rectangle(0, TopShadowPos, ShadowTopLeftImage.Width, ShadowTopLeftImage.Height));
                left += ShadowTopLeftImage.Width;
            }

            if (ShadowTopRightImage != null)
            {
                g.DrawImage(ShadowTopRightImage, new System.Drawing.Rectangle(right - ShadowTopRightImage.Width, TopShadowPos, ShadowTopRightImage.Width, ShadowTopRightImage.Height));
                right -= ShadowTopRightImage.Width + GfxLib.Screen.Scale.Factor.ToInt(1);
            }

            if (ShadowTopImage != null)
            {
                // The middle image is drawn once per pixel column, from left to right inclusive.
                // Example: width 435 with 10-pixel corners at scale 1 tiles x = 10 to 424.
                for (int x = left; x <= right; x++)
                {
                    g.DrawImage(ShadowTopImage, new System.Drawing.Rectangle(x, TopShadowPos, ShadowTopImage.Width, ShadowTopImage.Height));
                }
            }

            /// Dessin ombre Du bas
            left = 0;
            // The bottom strip uses the same layout, aligned to the bottom edge by each image's
            // height.
            right = Width;

            if (ShadowBottomLeftImage != null)
            {
                g.DrawImage(ShadowBottomLeftImage, new System.Drawing.Rectangle(0, Height - ShadowBottomLeftImage.Height, ShadowBottomLeftImage.Width, ShadowBottomLeftImage.Height));
                left += ShadowBottomLeftImage.Width;
            }

            if (ShadowBottomRightImage != null)
            {
                g.DrawImage(ShadowBottomRightImage, new System.Drawing.Rectangle(right - ShadowBottomRightImage.Width, Height - ShadowBottomRightImage.Height, ShadowBottomRightImage.Width, ShadowBottomRightImage.Height));
                right -= ShadowBottomRightImage.Width + GfxLib.Screen.Scale.Factor.ToInt(1);
            }

            if (ShadowBottomImage != null)
            {
                for (int x = left; x <= right; x++)
                {
                    g.DrawImage(ShadowBottomImage, new System.Drawing.Rectangle(x, Height - ShadowBottomImage.Height, ShadowBottomImage.Width, ShadowBottomImage.Height));
                }
            }
        }

        //--------------------------------------------------------------------------
        /// <summary>
        /// Evênèment OnPaint du contrôle.
        /// </summary>
        /// <param name="e">Evènement dessin.</param>
        //--------------------------------------------------------------------------
        protected override void OnPaint(PaintEventArgs e)
        {
            // High-quality settings for every drawing call of this paint; DrawCurrentTimeLine
            // turns smoothing off briefly and back to HighQuality.
            e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

            this.SuspendLayout();

            // Hour lines and labels are drawn even when disabled or in design mode, so the scroll
            // animation still shows the grid moving.
            DrawTimeLines(e.Graphics);
            // Events, the current-time line, the cursor and the add shape are skipped while
            // disabled, which StartScrollAnim relies on during the animation.
            if (!this.DesignMode && Enabled)
            {

                DrawEvents(e.Graphics);
                // Today is found by comparing short date strings of Date and now.
                if (Date.ToShortDateString() == System.DateTime.Now.ToShortDateString() || CurrentTimeLineAlwaysVisible) DrawCurrentTimeLine(e.Graphics);
                // The pointer guide shows only with no mouse button held and an open database.
                if (MouseButtonState == MouseButtons.None)
                    if(!this.DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
                        DrawCursor(e.Graphics);

                // The rubber band is drawn over the events while an add is in progress.
                if (EventMouseDown == EventMouseDownState.Add) DrawAddShape(e.Graphics);

            }
            // Shadows go last so they lie over everything else.
            DrawShadows(e.Graphics);

            this.ResumeLayout(true);
        }

        //--------------------------------------------------------------------------
        private void OnMouseWheel(object sender, MouseEventArgs e)
        {
            // Each notch moves the view 30 minutes, earlier for a positive delta, and is ignored
            // while a mouse button is held.
            if (CanMouseWheel)
            {
                NoMoveTimerCount = 0;
                if (MouseButtonState == MouseButtons.None)
                {
                    // AddMinutesToFirstTimeSlot keeps the top between FirstHour:00 and TopMaxTime.
                    AddMinutesToFirstTimeSlot(30 * (e.Delta > 0 ? -1 : 1));
                    RefreshCtrl();
                    OnChangeTimeSlot(new CtrlVisibleTimeEventArgs(new CommonLib.DatesTimes.Time(VisibleTimeSlot), new CommonLib.DatesTimes.Time(FirstVisibleTimeSlot)));
                }
            }
        }

        //--------------------------------------------------------------------------
        private void OnMouseDown(object sender, MouseEventArgs e)
        {
            // The press time and the first-move flag are kept but not read in the code shown here.
            IsMouseButtonDownFirstMove = true;
            MouseDownTime = DateTime.Now;
            int OldEventId = EventId;
            // Stored for every button; OnMouseUp resets it and OnPaint, DrawEvents and the timers
            // check it.
            MouseButtonState = e.Button;
            NoMoveTimerCount = 0;
            // The press row is taken from the last OnMouseMove position rather than from e, so a
            // press and the move before it share one reference row.
            MouseButtonDownPosition = MouseMovePosition;
            // The hit test runs for every button, so a right click also picks the event under the
            // pointer, and the context menu's Edit and Delete work on it.
            EventId = IdToPosition(e.X, e.Y, ref SelectEventRect);
            if (e.Button == MouseButtons.Left)
            {
                // Snapshot of the top; sliding applies the whole mouse delta to this value, so
                // each move starts from the same base.
                TopTimeMouseDown = new CommonLib.DatesTimes.Time(FirstVisibleTimeSlot);
                // Anchor row for drag deltas; OnMouseMove measures every move against it.
                MouseCursorPosition = MouseMovePosition;
                if (EventId > -1)
                {
                    EventMod = false;
                    // SelectEventFromId also sets EventList.Index, which makes this event the one
                    // the drag code changes; the three snapshots are the base the drag delta is
                    // added to.
                    SelectEventStartTime = new CommonLib.DatesTimes.Time(EventList.SelectEventFromId(EventId).StartTime);
                    SelectEventEndTime = new CommonLib.DatesTimes.Time(EventList.SelectEventFromId(EventId).EndTime);
                    SelectVisibleEventEndTime = new CommonLib.DatesTimes.Time(EventList.SelectEventFromId(EventId).VisibleEndTime);

                    ///--- On est dans la première ligne de 2 pixels
                    if (GfxLib.Misc.PointIsInRectangle(new System.Drawing.Point(e.X, e.Y), new Rectangle(MouseEventRect.Left, MouseEventRect.Top, MouseEventRect.Width, 2))) EventMouseDown = EventMouseDownState.MoveStart;
                    ///--- On est dans la dernière line de 2 pixels
                    else if (GfxLib.Misc.PointIsInRectangle(new System.Drawing.Point(e.X, e.Y), new Rectangle(MouseEventRect.Left, MouseEventRect.Top + MouseEventRect.Height - 2, MouseEventRect.Width, 2))) EventMouseDown = EventMouseDownState.MoveEnd;
                    else if (GfxLib.Misc.PointIsInRectangle(new System.Drawing.Point(e.X, e.Y), new Rectangle(MouseEventRect.Left, MouseEventRect.Top, 10, 10))) EventMouseDown = EventMouseDownState.MoveEvent;

                    // Selection change is reported only when a different event was hit; clicking
                    // the selected one again stays silent.
                    if (OldEventId != EventId)
                    {
                        OnEventSelectionChanged(new EventArgs());
                    }
                }
                else
                {
                    // A press left of the current-time line margin marks the view as sliding at
                    // once.
                    if (e.X < CurrentTimeLineLeftMargin) SlideTime = true;
                    // A press outside any event clears the list selection, though EventId was
                    // already set to -1 by the hit test.
                    EventList.Index = -1;
                }

                /// Aucun évènement n'a été sélectionné
                /// On démarre le timer de gestion de l'ajout d'un évènement
                if (EventMouseDown == EventMouseDownState.None)
                {
                    // With no drag mode chosen, Timer_Add counts 6 ticks; if the button is still
                    // held and the mouse has not moved, the press becomes an add. This also
                    // applies to a press on an event's body away from the grip and edges.
                    AddTimerCount = 0;
                    Timer_Add.Enabled = true;
                }


                // Repaints to show the new selection outline.
                RefreshCtrl();
            }
        }

        //--------------------------------------------------------------------------
        private void OnMouseUp(object sender, MouseEventArgs e)
        {
            // Clearing the button state first brings the pointer guide back and stops Timer_NoMove
            // and Timer_Add from acting on a press.
            MouseButtonState = MouseButtons.None;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            SlideTime = false;
            // A release before 6 ticks keeps the press from turning into an add.
            Timer_Add.Enabled = false;
            // Stored but not read in the code shown here.
            MouseButtonUpPosition = MouseMovePosition;
            NoMoveTimerCount = 0;

            //--------------------------------------------------------
            // --- Un ajout est prévu
            if (EventMouseDown == EventMouseDownState.Add && EventAdd == true)
            {
                // The tooltip timer is stopped so no tooltip opens over the edit dialog.
                Timer_NoMove.Enabled = false;
                NoMoveTimerCount = 0;
                int NewId = -1;

                // The times come from the press row and the release row in top-to-bottom order.
                // Example: top 7:00 at 50 pixels per hour, pressed at 100 and released at 25 gives
                // 7:30 to 9:00.
                if (MouseMovePosition.Y < MouseButtonDownPosition.Y)
                {
                    AddEventStartTime = PositionToTime(MouseMovePosition.Y);
                    AddEventEndTime = PositionToTime(MouseButtonDownPosition.Y);
                }
                else
                {
                    AddEventStartTime = PositionToTime(MouseButtonDownPosition.Y);
                    AddEventEndTime = PositionToTime(MouseMovePosition.Y);
                }

                // When SharewareLib.Key.IsShareware is true and SharewareLib.Demo.CanAdd(0) is
                // false, a message is shown and nothing is added.
                if ((SharewareLib.Key.IsShareware() == true) && !SharewareLib.Demo.CanAdd(0))
                {
                    SharewareLib.Demo.NotCanAddMsg(0);
                    SharewareLib.Dialog.Message();
                }
                else if (!AppLib.SoftwareDesc.IsFreeware() && AppLib.AppData.bart && CommonLib.Numeric.Random.Win1on3())
                {
                    // When the application is not freeware, AppLib.AppData.bart is true and
                    // CommonLib.Numeric.Random.Win1on3 returns true, this error message is shown
                    // instead of the dialog.
                    Msg.Error.SQLiteConnection();
                }
                else
                {
                    // The edit dialog opens with the date and the drawn times preset; on OK it
                    // returns the new id and says whether repeat data or the date changed.
                    if (Agenda.Event.EditDlg(ref NewId, Date, AddEventStartTime, AddEventEndTime, ref EventRepeatChanged, ref EventDateChanged))
                    {

                        // The new event is selected before the reload, so it is drawn with the
                        // selection outline.
                        EventId = NewId;
                        LoadData();
                        OnAfterAdd(new EventArgs());

                        if (EventRepeatChanged) OnChangeEventRepeat(new EventArgs());
                        // An event moved to another date is no longer on this day, so the
                        // selection is cleared and the host gets the id to follow it.
                        if (EventDateChanged)
                        {
                            EventId = -1;
                            OnChangeEventDate(new CtrlEventArgs(NewId));
                        }
                    }
                }
                // The add state is reset whether the dialog was confirmed, cancelled or never
                // opened.
                EventMouseDown = EventMouseDownState.None;
                EventAdd = false;
            }

            //--------------------------------------------------------
            // --- Une modification est prévue
            else if (EventMouseDown != EventMouseDownState.None && EventMod == true)
            {
                // The drag has already changed the selected event in EventList, so its current
                // times are what is saved, then the day is reloaded from the database.
                if (EventMod == true)
                {
                    SaveEventData(EventList.SelectedEvent().Id, EventList.SelectedEvent().StartTime, EventList.SelectedEvent().EndTime, EventList.SelectedEvent().Title);
                    LoadData();

                    // Counts the occurrences linked to the selected event; a non-zero count offers
                    // to copy the new times to the whole series.
                    int nbRepeat = Agenda.Repeat.Count(EventList.SelectedEvent().Id);

                    if (nbRepeat > 0)
                    {
                        if (System.Windows.Forms.MessageBox.Show("Cette évènement est répété " + nbRepeat.ToString() + " fois.\r\n\r\nSouhaitez-vous mettre à jour les " + nbRepeat.ToString() + " évènements de la série ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // For every row whose Id_Event is the selected Id, keeps each row's
                            // own date through strftime and sets only the time of day to the new
                            // HH:MM start and end, and stamps Mod_Date with the local time.
                            DataBaseLib.DB.Command.ExecuteNonQuery("UPDATE [AGENDA] SET StartDate=strftime('%Y', StartDate) || '-' || strftime('%m', StartDate) || '-' || strftime('%d', StartDate) || ' ' || '" + EventList.SelectedEvent().StartTime.Hour.ToString("00") + ":" + EventList.SelectedEvent().StartTime.Minute.ToString("00") + "', EndDate=strftime('%Y', EndDate) || '-' || strftime('%m', EndDate) || '-' || strftime('%d', EndDate) || ' ' || '" + EventList.SelectedEvent().EndTime.Hour.ToString("00") + ":" + EventList.SelectedEvent().EndTime.Minute.ToString("00") + "', Mod_Date=datetime('now','localtime') WHERE Id_Event=" + EventList.SelectedEvent().Id.ToString());
                            // The alarm date of each occurrence is then worked out again from its
                            // new start, using the offset returned by
                            // Agenda.Alarm.GetSqliteArgToDecStartDate.
                            DataBaseLib.DB.Command.ExecuteNonQuery("UPDATE [AGENDA] SET Alarm_Date=datetime(StartDate,'" + Agenda.Alarm.GetSqliteArgToDecStartDate(EventList.SelectedEvent().Id) + "') WHERE Id_Event=" + EventList.SelectedEvent().Id.ToString());

                            OnChangeEventRepeat(new EventArgs());
                        }
                    }
                }
                // AfterEdit is raised once the drag state is reset, whether or not the series was
                // updated.
                EventMouseDown = EventMouseDownState.None;
                EventMod = false;
                OnAfterEdit(new EventArgs());
            }
        }

        //--------------------------------------------------------------------------
        private void OnMouseMove(object sender, MouseEventArgs e)
        {
            // The first move after the context menu closes is skipped, and the flag is cleared at
            // the end of this handler.
            if (!ContextMenuClosing)
            {
                /// Clic gauche
                Timer_Add.Enabled = false;
                MouseMovePosition = new System.Drawing.Point(e.X, e.Y);
                NoMoveTimerCount = 0;
                // Moving restarts the tooltip countdown even when the control has no focus.
                if (!Timer_NoMove.Enabled) Timer_NoMove.Enabled = true;
                // The event under the pointer, and its rectangle, are kept for hover cursors, the
                // tooltip and the context menu.
                MouseEventId = IdToPosition(e.X, e.Y, ref MouseEventRect);
                if (e.Button == MouseButtons.Left)
                {
                    // A left drag with no drag mode and no add in progress slides the view,
                    // including a drag that started on an event's body.
                    if (EventMouseDown == EventMouseDownState.None && !EventAdd) SlideTime = true;

                    // Editing needs a selected event that is not locked and no slide in progress;
                    // otherwise the else branch handles a slide.
                    if (EventList.Index != -1 && !EventList[EventList.Index].Locked && !SlideTime)
                    {
                        ///--- On agit sur l'évènement sélectionné
                        if (EventMouseDown != EventMouseDownState.None && EventMouseDown != EventMouseDownState.Add)
                        {
                            // Minutes between the anchor row and the current row. Example: at 50
                            // pixels per hour, anchor 100 and pointer 125 give 8:00 and 8:30, a
                            // delta of +30.
                            int newValue = (PositionToTime(MouseMovePosition.Y).Minutes - PositionToTime(MouseCursorPosition.Y).Minutes);

                            ///--- Changement de l'heure de début
                            if (EventMouseDown == EventMouseDownState.MoveEvent || EventMouseDown == EventMouseDownState.MoveStart)
                            {
                                // Moving the start alone is refused when it would leave less than
                                // MinuteMinVisible before the visible end. Example: 9:00 to 10:00
                                // with 45 minutes minimum and a delta of +20 leaves 40 minutes, so
                                // the start stays.
                                if (EventMouseDown == EventMouseDownState.MoveEvent || (EventMouseDown != EventMouseDownState.MoveEvent && !(SelectVisibleEventEndTime.Minutes - (SelectEventStartTime.Minutes + newValue) < MinuteMinVisible)))
                                {
                                    // The new start is the snapshot plus the delta, never the last
                                    // value plus the delta, so moves do not add up;
                                    // SetSelectedEventStartTime also reorders the list and keeps
                                    // Index on the event.
                                    EventList.SetSelectedEventStartTime(EventList.Index, new CommonLib.DatesTimes.Time(SelectEventStartTime.Minutes + newValue));
                                    EventMod = true;
                                }
                            }

                            ///--- Changement de l'heure de fin
                            if (EventMouseDown == EventMouseDownState.MoveEvent || EventMouseDown == EventMouseDownState.MoveEnd)
                            {
                                // Moving the end alone follows the same rule: the visible span may
                                // not drop below MinuteMinVisible.
                                if (EventMouseDown == EventMouseDownState.MoveEvent || (EventMouseDown != EventMouseDownState.MoveEvent && !(SelectVisibleEventEndTime.Minutes + newValue - SelectEventStartTime.Minutes < MinuteMinVisible)))
                                {
                                    // Both ends take the same delta from their snapshots, so
                                    // MoveEvent shifts the whole box without changing its length.
                                    EventList[EventList.Index].VisibleEndTime.SetMinutes(SelectVisibleEventEndTime.Minutes + newValue);
                                    EventList[EventList.Index].EndTime.SetMinutes(SelectEventEndTime.Minutes + newValue);
                                    EventMod = true;
                                }
                            }

                            ///--- On refresh le contrôle si il y a eu un changement
                            if (EventMod) EventList.Layout();
                        }
                    }
                    /// On est dans un changement du temps
                    else
                    {
                        // The cursor shows vertical dragging while the view slides.
                        if (SlideTime)
                        {
                            this.Cursor = System.Windows.Forms.Cursors.NoMoveVert;
                            // Pixel delta from the anchor, split into whole hours and leftover
                            // minutes by the same maths as PositionToTime.
                            int newValue = MouseMovePosition.Y - MouseCursorPosition.Y;
                            CommonLib.DatesTimes.Time t = new CommonLib.DatesTimes.Time(Math.Abs(newValue) / HourPixelSize, (int)((((float)(Math.Abs(newValue) - Math.Abs(newValue) / HourPixelSize * HourPixelSize) / (float)HourPixelSize) * 60.0f)));
                            // Dragging down moves the view earlier. Example: 50 pixels per hour
                            // and a 75-pixel drag down give 1:30, so -90 minutes and a top of 7:30
                            // from 9:00; the result is applied only if it lies between FirstHour
                            // and TopMaxTime, otherwise the top stays.
                            int newValueMinutes = t.TotalMinutes() * (newValue < 0 ? 1 : -1);
                            CommonLib.DatesTimes.Time d = new CommonLib.DatesTimes.Time(TopTimeMouseDown);
                            d.AddMinutes(newValueMinutes);
                            //--- Heure mini
                            if ((d.Hour >= FirstHour && d.Hour < TopMaxTime.Hour) || d.Hour == TopMaxTime.Hour && !(d.Minute > TopMaxTime.Minute)) FirstVisibleTimeSlot = new CommonLib.DatesTimes.Time(d);
                        }

                        // Raised on every left-button move that reaches this branch, whether or
                        // not the top changed.
                        OnChangeTimeSlot(new CtrlVisibleTimeEventArgs(new CommonLib.DatesTimes.Time(VisibleTimeSlot), new CommonLib.DatesTimes.Time(FirstVisibleTimeSlot)));
                    }
                }
                else if (GfxLib.Misc.PointIsInRectangle(new System.Drawing.Point(e.X, e.Y), MouseEventRect))
                {
                    if (MouseEventId != -1)
                    {
                        // Hover cursors use the same zones as OnMouseDown: split cursor on the top
                        // or bottom 2 pixels, move cursor on the grip corner, nothing special for
                        // locked events.
                        if (!EventList[EventList.GetIndexFromEventId(MouseEventId)].Locked)
                        {
                            ///--- On est dans la première ligne de 2 pixels
                            if (GfxLib.Misc.PointIsInRectangle(new System.Drawing.Point(e.X, e.Y), new Rectangle(MouseEventRect.Left, MouseEventRect.Top, MouseEventRect.Width, 2))) this.Cursor = System.Windows.Forms.Cursors.HSplit;
                            ///--- On est dans la dernière line de 2 pixels
                            else if (GfxLib.Misc.PointIsInRectangle(new System.Drawing.Point(e.X, e.Y), new Rectangle(MouseEventRect.Left, MouseEventRect.Top + MouseEventRect.Height - 2, MouseEventRect.Width, 2))) this.Cursor = System.Windows.Forms.Cursors.HSplit;
                            else if (GfxLib.Misc.PointIsInRectangle(new System.Drawing.Point(e.X, e.Y), new Rectangle(MouseEventRect.Left, MouseEventRect.Top, 10, 10))) this.Cursor = System.Windows.Forms.Cursors.SizeAll;
                            else this.Cursor = System.Windows.Forms.Cursors.Default;
                        }
                    }
                }
                else
                {
                    // Away from any event the default cursor comes back, which Timer_NoMove
                    // requires before showing a tooltip.
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }
                // Repaints on every move so the pointer guide and any drag follow the mouse.
                this.Refresh();
            }

            ContextMenuClosing = false;
            IsMouseButtonDownFirstMove = false;
        }

        //--------------------------------------------------------------------------
        private void OnMouseEnter(object sender, EventArgs e)
        {
            IsMouseOver = true;
            // Takes focus on hover so wheel and arrow keys reach the control without a click.
            this.Focus();
        }

        //--------------------------------------------------------------------------
        private void OnMouseLeave(object sender, EventArgs e)
        {
            IsMouseOver = false;
            // Repaints so the pointer guide disappears once the mouse is outside.
            RefreshCtrl();
        }

        //--------------------------------------------------------------------------
        private void OnDoubleClick(object sender, EventArgs e)
        {
            // Stops the add timer so a double click does not also start an add.
            Timer_Add.Enabled = false;
            NoMoveTimerCount = 0;
            // Opens the same edit flow as the context menu for the event picked by the press.
            if (EventId != -1)
                Menu_Edit_Click(sender, e);
        }

        //--------------------------------------------------------------------------
        private void OnClick(object sender, EventArgs e)
        {
            NoMoveTimerCount = 0;

        }

        #endregion

        #region Methodes Internes

        //--------------------------------------------------------------------------
        // --- Pour qu'une touche soit prise en compte
        protected override bool IsInputKey(Keys keyData)
        {
            // Up and Down would otherwise move focus to another control; marking them as input
            // keys sends them to OnKeyDown.
            if (keyData == Keys.Up || keyData == Keys.Down)
            {
                return true;
            }
            else
            {
                return base.IsInputKey(keyData);
            }
        }

        //--------------------------------------------------------------------------
        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                ///--- FirstDisplayedHour
                case Keys.Up:
                    // Each arrow press moves the view 10 minutes within the same limits as the
                    // wheel.
                    AddMinutesToFirstTimeSlot(-10);
                    RefreshCtrl();
                    OnChangeTimeSlot(new CtrlVisibleTimeEventArgs(new CommonLib.DatesTimes.Time(VisibleTimeSlot), new CommonLib.DatesTimes.Time(FirstVisibleTimeSlot)));
                    // Stops the key from being handled further after it has been used.
                    e.SuppressKeyPress = true;
                    break;
                case Keys.Down:
                    AddMinutesToFirstTimeSlot(10);
                    RefreshCtrl();
                    OnChangeTimeSlot(new CtrlVisibleTimeEventArgs(new CommonLib.DatesTimes.Time(VisibleTimeSlot), new CommonLib.DatesTimes.Time(FirstVisibleTimeSlot)));
                    e.SuppressKeyPress = true;
                    break;
            }
        }

        //--------------------------------------------------------------------------
        /// <summary>
        /// Ajout de minutes dans l'heure de départ de l'affichage.
        /// </summary>
        /// <param name="aMinutes">Nombre de minutes à ajouter.</param>
        //--------------------------------------------------------------------------
        private void AddMinutesToFirstTimeSlot(int aMinutes)
        {
            // Moving down is capped at TopMaxTime. Example: top 16:50 with TopMaxTime 16:59 and
            // +10: the hours match and 60 is not less than 59, so the top becomes 16:59.
            if (aMinutes > 0)
            {
                if (FirstVisibleTimeSlot.Hour < TopMaxTime.Hour || FirstVisibleTimeSlot.Hour == TopMaxTime.Hour && FirstVisibleTimeSlot.Minute + aMinutes < TopMaxTime.Minute)
                {
                    FirstVisibleTimeSlot.Minute = FirstVisibleTimeSlot.Minute + aMinutes;
                }
                else
                {
                    FirstVisibleTimeSlot.Hour = TopMaxTime.Hour;
                    FirstVisibleTimeSlot.Minute = TopMaxTime.Minute;
                }
            }
            else
            {
                // Moving up is capped at FirstHour:00. Example: FirstHour 7, top 7:05 and -10
                // gives -5, which is not above 0, so the top becomes 7:00.
                if (FirstVisibleTimeSlot.Hour > FirstHour || FirstVisibleTimeSlot.Hour == FirstHour && FirstVisibleTimeSlot.Minute + aMinutes > 0)
                {
                    FirstVisibleTimeSlot.Minute = FirstVisibleTimeSlot.Minute + aMinutes;
                }
                else
                {
                    FirstVisibleTimeSlot.Hour = FirstHour;
                    FirstVisibleTimeSlot.Minute = 0;
                }
            }

            // A minute past 59 rolls to the next hour. Example: 9:50 plus 10 gives 60, which
            // becomes 10:00.
            if (FirstVisibleTimeSlot.Minute > 59)
            {
                FirstVisibleTimeSlot.Minute = 0;
                FirstVisibleTimeSlot.Hour++;
            }

            // A negative minute borrows from the hour above. Example: 9:00 minus 10 gives -10, so
            // the minute becomes 60 - 10 = 50 and the hour 8, giving 8:50.
            if (FirstVisibleTimeSlot.Minute < 0)
            {
                FirstVisibleTimeSlot.Minute = 60 + aMinutes;
                if (FirstVisibleTimeSlot.Hour > FirstHour) FirstVisibleTimeSlot.Hour--;
            }
        }

        #endregion

        //--------------------------------------------------------------------------
        // --- API
        //--------------------------------------------------------------------------
        #region Methodes Publiques - Opérations

        //--------------------------------------------------------------------------
        /// <summary>
        /// Rafraichissement du contrôle.
        /// </summary>
        //--------------------------------------------------------------------------
        public void RefreshCtrl()
        {
            // Refresh repaints at once, so every property setter and mouse handler that calls this
            // shows its change before returning.
            this.Refresh();
        }

        //--------------------------------------------------------------------------
        /// <summary>
        /// Chargement du contrôle avec les données de la date passée en paramètre.
        /// </summary>
        /// <param name="aDate">Date des évènemnets affichés sur le contrôle.</param>
        //--------------------------------------------------------------------------
        public void Set(System.DateTime aDate)
        {
            // Sets the date and repaints; the Date setter repaints too, and neither one loads the
            // events of the new date.
            Date = aDate;
            RefreshCtrl();
        }

        //--------------------------------------------------------------------------
        /// <summary>
        /// Sélection d'un évènement à partir de son id.
        /// </summary>
        /// <param name="aId">Id de l'évènement</param>
        //--------------------------------------------------------------------------
        public void SelectEvent(int aId)
        {
            // Scrolling to the event's start uses the time read through Agenda.Event.GetStartTime,
            // so the event does not need to be loaded yet.
            StartScrollAnim(Agenda.Event.GetStartTime(aId));
            // Only the selection outline follows EventId; EventList.Index is not changed here.
            EventId = aId;
            RefreshCtrl();

            // Raised at once with the top as it is now; each tick of the animation raises it
            // again.
            OnChangeTimeSlot(new CtrlVisibleTimeEventArgs(new CommonLib.DatesTimes.Time(VisibleTimeSlot), new CommonLib.DatesTimes.Time(FirstVisibleTimeSlot)));
        }

        //--------------------------------------------------------------------------
        /// <summary>
        /// Déselection d'un évènement.
        /// </summary>
        //--------------------------------------------------------------------------
        public void UnSelectEvent()
        {
            // Clears the outline only; EventList.Index is left as it was.
            EventId = -1;
            RefreshCtrl();
        }

        #endregion

        #region Foncions Internes

        //--------------------------------------------------------------------------
        /// <summary>
        /// Conversion d'un temps en hauteur de pixel à partir du temps minimum d'affichage. 
        /// </summary>
        /// <param name="aTime">Heure à convertir.</param>
        //--------------------------------------------------------------------------
        private int TimeToPosition(CommonLib.DatesTimes.Time aTime)
        {
            // Times above the top give negative rows; Span is always called with the earlier time
            // first. Example: top 9:00 at 50 pixels per hour: 8:30 gives -25 and 10:15 gives 62.
            int position = 0;
            if (aTime.Hour < FirstVisibleTimeSlot.Hour || aTime.Hour == FirstVisibleTimeSlot.Hour && aTime.Minute < FirstVisibleTimeSlot.Minute)
                position = -TimeSpanToPixel(CommonLib.DatesTimes.Time.Span(aTime, FirstVisibleTimeSlot));
            else
                position = TimeSpanToPixel(CommonLib.DatesTimes.Time.Span(FirstVisibleTimeSlot, aTime));
            return position;
        }

        //--------------------------------------------------------------------------
        /// <summary>
        /// Conversion d'un espace de temps en pixel.
        /// </summary>
        /// <param name="aTime">Espace de temps à convertir.</param>
        //--------------------------------------------------------------------------
        private int TimeSpanToPixel(CommonLib.DatesTimes.Time aTime)
        {
            // Minutes are converted with float maths and truncated. Example: 1:45 at 50 pixels per
            // hour gives 50 + 37 = 87.
            return aTime.Hour * HourPixelSize + (int)((float)aTime.Minute / 60.0f * HourPixelSize);
        }

        //--------------------------------------------------------------------------
        /// <summary>
        /// Conversion de la position d'un point sur l'axe des Y en horaire.
        /// </summary>
        /// <param name="aY">Position en Y à convertir.</param>
        //--------------------------------------------------------------------------
        private CommonLib.DatesTimes.Time PositionToTime(int aY)
        {
            // Inverse of TimeToPosition: whole hours first, then the remaining pixels as minutes,
            // added to the top.
            CommonLib.DatesTimes.Time t = new CommonLib.DatesTimes.Time(FirstVisibleTimeSlot);
            int hour = (aY / HourPixelSize);
            // Example: top 7:00 at 50 pixels per hour and Y = 87 give 1 hour and 37 pixels, 37 /
            // 50 * 60 = 44.4, so 8:44; truncation in both directions can lose a minute.
            int minute = (int)((((float)(aY - hour * HourPixelSize) / (float)HourPixelSize) * 60.0f));
            t.AddMinutes((hour * 60) + minute);
            return t;
        }

        //--------------------------------------------------------------------------
        /// <summary>
        /// Récupération de l'identifiant de l'évènement à partir de la position du pointeur
        /// en X et en Y dans le contrôle.
        /// </summary>
        /// <param name="aX">Position du pointeur sur l'axe des abscisses dans le contrôle.</param>
        /// <param name="aY">Position du pointeur sur l'axe des ordonnées dans le contrôle.</param>
        //--------------------------------------------------------------------------
        private int IdToPosition(int aX, int aY, ref Rectangle aEventRect)
        {
            // -1 and an empty rectangle mean no event is under the point.
            int ret = -1;
            aEventRect = new Rectangle(0, 0, 0, 0);

            // The time under the pointer is worked out once and filters events before any
            // rectangle is built.
            CommonLib.DatesTimes.Time t = PositionToTime(aY);
            if (EventList.Count > 0)
            {
                for (int i = 0; i < EventList.Count; i++)
                {
                    // The event must cover that time, start included and visible end excluded.
                    if (t.Minutes >= EventList[i].StartTime.Minutes && t.Minutes < EventList[i].VisibleEndTime.Minutes)
                    {
                        // Same geometry as GetEventRect; both must change together.
                        int Gap = 0;
                        int rw = Width - EventRightMargin - EventLeftMargin - ((EventList[i].Count - 1) * Gap);
                        int cw = (rw / EventList[i].Count);
                        int gap = ((cw + Gap) * (EventList[i].Pos - 1));
                        int pos = EventList[i].Pos;
                        Rectangle r = new Rectangle(EventLeftMargin + gap, TimeToPosition(EventList[i].StartTime), cw * EventList[i].Width + (Gap * (EventList[i].Width - 1)), TimeSpanToPixel(CommonLib.DatesTimes.Time.Span(EventList[i].StartTime, EventList[i].VisibleEndTime)));
                        // Later matches overwrite earlier ones, so with overlapping boxes the
                        // event latest in list order wins.
                        if (GfxLib.Misc.PointIsInRectangle(new System.Drawing.Point(aX, aY), r))
                        {
                            ret = EventList[i].Id;
                            aEventRect = r;
                        }
                    }
                }
            }
            return ret;
        }

        //--------------------------------------------------------------------------
        /// <summary>
        /// Détermine si l'évènement dont l'index est passé en paramètre est visible dans le contrôle.
        /// </summary>
        /// <param name="aEventIndx"></param>
        //--------------------------------------------------------------------------
        private bool IsVisibleEvent(int aEventIndx)
        {
            bool Ret = false;
            // The bounds are strict, so an event starting exactly at the top edge counts as not
            // visible.
            if (EventList[aEventIndx].StartTime.Minutes > FirstVisibleTimeSlot.Minutes && EventList[aEventIndx].StartTime.Minutes < LastVisibleTimeSlot.Minutes) Ret = true;
            // Used after an add or edit to decide whether to scroll so the event comes into view.
            return Ret;
        }

        //--------------------------------------------------------------------------
        public void LoadData()
        {
            // The SQL is built only on the first call; later calls replace the WHERE line so the
            // file id and the date of the query follow the current values.
            if (QueryDataSet.Sql.Lines.Count == 0)
            {
                // The LEFT JOIN keeps events without a category; their colour columns come back as
                // DBNull and CreateEventList uses default colours for them.
                QueryDataSet.Sql.Lines.Add("SELECT [AGENDA].[Id], [AGENDA].[Id_Event], [AGENDA].[Id_File], [AGENDA].[StartDate], [AGENDA].[EndDate], [AGENDA].[Title], [AGENDA].[Comment] , [AGENDACATEGORIESLIST].[TextColor], [AGENDACATEGORIESLIST].[BackGroundColor], [AGENDA].[Priority], [AGENDA].[Alarm_Active], [AGENDA].[Alarm_AtTime], [AGENDA].[Alarm_Value], [AGENDA].[Alarm_Unit], [AGENDA].[Repeat_Active], [AGENDA].[Repeat_Date], [AGENDA].[Repeat_Value], [AGENDA].[Repeat_Unit], [AGENDA].[Locked], [AGENDA].[Add_Date], [AGENDA].[Mod_Date]");
                QueryDataSet.Sql.Lines.Add("FROM [AGENDA] LEFT JOIN [AGENDACATEGORIESLIST] ON [AGENDA].[Id_Category] = [AGENDACATEGORIESLIST].[Id]");
                // Keeps rows of the current file whose StartDate is the control's Date, compared
                // by DataBaseLib.Sql.SQLite.Date.CompareExpression.
                QueryDataSet.Sql.Lines.Add("WHERE [AGENDA].[Id_File]=" + AppLib.AppData.Id_File.ToString() + " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[AGENDA].[StartDate]", "=", this.Date));
                // Sorted by start so the list order matches what Layout needs.
                QueryDataSet.Sql.Lines.Add("ORDER BY [AGENDA].[StartDate]");

                // With a Shareware licence the query is opened here, inside a try block, and any
                // exception shows a message box.
                if (AppLib.SoftwareDesc.SoftLicence == AppLib.TLicence.Shareware)
                {
                    try
                    {
                        if (DataBaseLib.DB.Direct.IsEmpty(HourPixelSize.ToString()))
                        {
                            ///--- Version 1.02
                            QueryDataSet.Sql.Lines[0] = QueryDataSet.Sql.Lines[0].Replace("[StartDate]", "[BeginDate]");
                        }
                        QueryDataSet.Open();

                    }
                    catch (Exception)
                    {
                        System.Windows.Forms.MessageBox.Show("LE LOGICIEL A RENCONTRE UNE ERREUR DANS LA BASE DE DONNEES.\r\n\r\nINSTALLEZ LA DERNIERE MISE A JOUR QUE VOUS POURREZ TELECHARGER SUR LE SITE :\r\n\r\nwww.peldenex.fr");
                    }
                }
                // Refresh empties what the check above filled, or each event would show twice.
                QueryDataSet.Refresh();
            }
            else
            {
                // Same filter as the first call, rebuilt with the current file id and Date.
                QueryDataSet.ReplaceWhereLine("WHERE [AGENDA].[Id_File]=" + AppLib.AppData.Id_File.ToString() + " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[AGENDA].[StartDate]", "=", this.Date));
                QueryDataSet.Refresh();
            }
            // The result, with its schema, is kept as XML in XmlDataString.
            XmlDataString = QueryDataSet.GetXml("AGENDA", "AGENDA", XmlWriteMode.WriteSchema);
            // The event list is rebuilt from the new result, then the control is marked for
            // repainting.
            CreateEventList();
            this.Invalidate();
        }

        //--------------------------------------------------------------------------
        public void SaveEventData(int aId, CommonLib.DatesTimes.Time aStartTime, CommonLib.DatesTimes.Time aEndTime, string aTitle)
        {
            // The control's own Date is used, so a drag changes only the time of day, never the
            // day.
            Agenda.Event.Set(aId, this.Date, aStartTime, aEndTime, aTitle);
        }

        //--------------------------------------------------------------------------
        public void CreateEventList()
        {
            // The list is emptied first, so design mode, a closed database or a query with no
            // tables leaves the control with no events.
            EventList.Clear();

            if (!this.DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {
                if (QueryDataSet.DataSet.Tables.Count > 0)
                {
                    // Sorting by StartDate here again gives the order Layout, FirstEventTime and
                    // SetSelectedEventStartTime depend on.
                    DataRow[] tabRow = QueryDataSet.DataSet.Tables[0].Select("", "StartDate");
                    foreach (DataRow dr in tabRow)
                    {
                        int id = Convert.ToInt32(dr["Id"]);
                        int id_event = Convert.ToInt32(dr["Id_Event"]);
                        string title = dr["Title"].ToString();
                        string comment = dr["Comment"].ToString();
                        // Only hour and minute are kept; the date part of each column is dropped.
                        CommonLib.DatesTimes.Time startTime = new CommonLib.DatesTimes.Time(Convert.ToDateTime(dr["StartDate"]).Hour, Convert.ToDateTime(dr["StartDate"]).Minute);
                        CommonLib.DatesTimes.Time endTime = new CommonLib.DatesTimes.Time(Convert.ToDateTime(dr["EndDate"]).Hour, Convert.ToDateTime(dr["EndDate"]).Minute);
                        CommonLib.DatesTimes.Time endTimeVisible = new CommonLib.DatesTimes.Time(endTime);

                        // Short events get a taller visible end. Example: 9:00 to 9:15 with 45
                        // minutes minimum gives a visible end of 9:45, while EndTime stays 9:15.
                        if ((endTimeVisible.Minutes - startTime.Minutes) < MinuteMinVisible) endTimeVisible.SetMinutes(startTime.Minutes + MinuteMinVisible);
                        Color BackGroundColor = Color.Gainsboro;
                        // Without a category the box is Gainsboro with black text.
                        if (dr["BackGroundColor"] != System.DBNull.Value) BackGroundColor = GfxLib.Colors.ARGBStringToColor(dr["BackGroundColor"].ToString());
                        Color TextColor = Color.Black;
                        if (dr["TextColor"] != System.DBNull.Value) TextColor = GfxLib.Colors.ARGBStringToColor(dr["TextColor"].ToString());

                        int Priority = 0;
                        // Missing values fall back to no priority, no alarm, no repeat and not
                        // locked.
                        if (dr["Priority"] != System.DBNull.Value && dr["Priority"] != null)
                            Priority = Convert.ToInt32(dr["Priority"]);

                        bool alarm = false;
                        if (dr["Alarm_Active"] != System.DBNull.Value && dr["Alarm_Active"] != null)
                            alarm = Convert.ToBoolean(dr["Alarm_Active"]);

                        bool repeat = false;
                        if (dr["Repeat_Active"] != System.DBNull.Value && dr["Repeat_Active"] != null)
                            repeat = Convert.ToBoolean(dr["Repeat_Active"]);

                        bool locked = false;
                        if (dr["Locked"] != System.DBNull.Value && dr["Locked"] != null)
                            locked = Convert.ToBoolean(dr["Locked"]);

                        EventList.AddValues(id, id_event, title, comment, startTime, endTime, endTimeVisible, BackGroundColor, TextColor, Priority, alarm, repeat, locked);
                    }
                    // Layout runs once after all rows are added, since each event's column depends
                    // on every other event.
                    EventList.Layout();
                }
            }
        }

        //--------------------------------------------------------------------------
        private void ContextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Opening the menu stops the tooltip timer so no tooltip appears over it.
            Timer_NoMove.Enabled = false;
            NoMoveTimerCount = 0;
            // Edit and Delete are enabled only with an event under the pointer; they act on
            // EventId, which the right-button press set from the same spot.
            if (MouseEventId != -1)
            {
                Menu_Edit.Enabled = true;
                Menu_Delete.Enabled = true;
            }
            else
            {
                Menu_Edit.Enabled = false;
                Menu_Delete.Enabled = false;
            }

            // The anniversary entry follows AnniversaryEnabled each time the menu opens.
            Menu_Parameters_Anniversary.Visible = AnniversaryEnabled;
        }

        //--------------------------------------------------------------------------
        private void ContextMenu_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Lets OnMouseMove skip the move that follows the menu closing.
            ContextMenuClosing = true;
        }

        //--------------------------------------------------------------------------
        private void ContextMenu_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
        }

        //--------------------------------------------------------------------------
        private void Menu_Add_Click(object sender, EventArgs e)
        {
            // Same SharewareLib limit as an add by mouse: when it blocks, a message is shown and
            // no dialog opens.
            if ((SharewareLib.Key.IsShareware() == true) && !SharewareLib.Demo.CanAdd(0))
            {
                SharewareLib.Demo.NotCanAddMsg(0);
                SharewareLib.Dialog.Message();
            }
            else if (!AppLib.SoftwareDesc.IsFreeware() && AppLib.AppData.bart && CommonLib.Numeric.Random.Win1on3())
            {
                // Same condition on IsFreeware, bart and Win1on3 as in OnMouseUp.
                Msg.Error.SQLiteConnection();
            }
            else
            {
                Timer_NoMove.Enabled = false;
                NoMoveTimerCount = 0;
                int NewId = -1;

                // This dialog opens with the date preset and no times, unlike the add by mouse.
                if (Agenda.Event.EditDlg(ref NewId, Date, ref EventRepeatChanged, ref EventDateChanged))
                {

                    // The new event is selected before the reload so it is drawn outlined.
                    EventId = NewId;
                    LoadData();
                    this.Invalidate();

                    if (EventRepeatChanged) OnChangeEventRepeat(new EventArgs());
                    if (EventDateChanged)
                    {
                        EventId = -1;
                        OnChangeEventDate(new CtrlEventArgs(NewId));
                    }
                    else
                    {
                        // When the event stayed on this day and its start is not in view, the view
                        // scrolls to it.
                        int i = EventList.GetIndexFromEventId(NewId);
                        if (!IsVisibleEvent(i))
                            StartScrollAnim(EventList[i].StartTime);
                    }
                    // AfterAdd is raised after any scroll has started and after the date-change
                    // event.
                    OnAfterAdd(new EventArgs());
                }
            }
        }

        //--------------------------------------------------------------------------
        private void Menu_Edit_Click(object sender, EventArgs e)
        {
            // Same condition on IsFreeware, bart and Win1on3; when it holds, the error message
            // replaces the edit dialog.
            if (!AppLib.SoftwareDesc.IsFreeware() && AppLib.AppData.bart && CommonLib.Numeric.Random.Win1on3())
            {
                Msg.Error.SQLiteConnection();
            }
            else
            {
                Timer_NoMove.Enabled = false;
                NoMoveTimerCount = 0;
                int Id_Event = EventId;

                // For an occurrence of a series, asks whether to open the occurrence or its
                // parent.
                if (EventList.SelectEventFromId(EventId).Id_Event != -1)
                {
                    int ret = CommonLib.Dialog.MultiChoiceMsg("Evènement récurrent", "Cet évènement est récurrent. Voulez-vous modifier cet évènement ou l'évènement parent (pour modifier toute la série) ?", new string[] { "Ouvrir l'évènement sélectionné", "Ouvrir l'évènement parent" });
                    // Choice 2 opens the parent, choice 1 keeps the occurrence, and -1 cancels the
                    // edit.
                    if (ret == 2) Id_Event = EventList.SelectEventFromId(EventId).Id_Event; else if (ret == -1) Id_Event = -1;
                }
                if (Id_Event != -1)
                {
                    // The dialog may return a different id in Id_Event, which the date-change
                    // event and the visibility check below use.
                    if (Agenda.Event.EditDlg(ref Id_Event, ref EventRepeatChanged, ref EventDateChanged))
                    {
                        LoadData();
                        this.Invalidate();
                        // AfterEdit comes before the repeat and date events here, the reverse of
                        // the add flow.
                        OnAfterEdit(new EventArgs());
                        if (EventRepeatChanged) OnChangeEventRepeat(new EventArgs());
                        if (EventDateChanged)
                        {
                            EventId = -1;
                            OnChangeEventDate(new CtrlEventArgs(Id_Event));
                        }
                        else
                        {
                            // The index is checked before use, since the edited id may be a parent
                            // that is not loaded on this day.
                            int i = EventList.GetIndexFromEventId(Id_Event);
                            if (i != -1 && !IsVisibleEvent(i))
                                StartScrollAnim(EventList[i].StartTime);
                        }
                    }
                }
            }
        }

        //--------------------------------------------------------------------------
        private void Menu_Delete_Click(object sender, EventArgs e)
        {
            // Same condition on IsFreeware, bart and Win1on3; when it holds, the error message
            // replaces the delete.
            if (!AppLib.SoftwareDesc.IsFreeware() && AppLib.AppData.bart && CommonLib.Numeric.Random.Win1on3())
            {
                Msg.Error.SQLiteConnection();
            }
            else
            {
                Timer_NoMove.Enabled = false;
                NoMoveTimerCount = 0;
                // First confirmation, for the selected event.
                if (System.Windows.Forms.MessageBox.Show("Confirmez-vous la suppression de cet évènement ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    DialogResult msgR = DialogResult.None;
                    // The parent id of the selected event, -1 when it is not an occurrence.
                    int EveId = EventList.SelectEventFromId(EventId).Id_Event;
                    // A series exists when the event repeats itself or points to a parent; a
                    // second dialog then asks about the whole series.
                    if (EventList.SelectEventFromId(EventId).Repeat || EveId != -1)
                    {
                        msgR = CommonLib.Dialog.ConfirmMsg("Avertissement !!", "Confirmez-vous la suppression de tous les évènement de la série de répétitions ?", true, true);
                        if (msgR == DialogResult.Yes)
                        {
                            // When the selected event is itself the repeating one, its own Id
                            // identifies the series.
                            if (EventList.SelectEventFromId(EventId).Repeat) EveId = EventId;
                            // The series' occurrences are deleted through Agenda.Repeat, then the
                            // parent row, then the host is told the repeat data changed.
                            Agenda.Repeat.Delete(EveId);
                            Agenda.Event.Delete(EveId);
                            OnChangeEventRepeat(new EventArgs());
                        }
                    }

                    // Cancel in the second dialog stops here; Yes or No still deletes the selected
                    // event itself.
                    if (msgR != DialogResult.Cancel)
                    {
                        Agenda.Event.Delete(EventId);
                        // The selection is cleared before reloading, since the selected row no
                        // longer exists.
                        EventId = -1;
                        LoadData();
                        this.Invalidate();
                    }
                }

                // Raised even when the first confirmation was answered No and nothing was deleted.
                OnAfterDelete(new EventArgs());
            }
        }

        //--------------------------------------------------------------------------
        private void Menu_Parameters_SaintsDays_Click(object sender, EventArgs e)
        {
            // Opens the list dialog on the AGENDASAINTSDAYS table; the flags differ from the other
            // day lists only in their first and third values.
            Agenda.DaysString.ListDlg("Liste des saints du jour", "AGENDASAINTSDAYS", false, true, false, true);
            OnSaintsDaysChanged(new EventArgs());
        }
        
        //--------------------------------------------------------------------------
        private void Menu_Parameters_InfosDays_Click(object sender, EventArgs e)
        {
            // Same dialog on the AGENDAINFOSDAYS table, with all four flags set.
            Agenda.DaysString.ListDlg("Liste des informations du jour", "AGENDAINFOSDAYS", true, true, true, true);
            OnInfosDaysChanged(new EventArgs());
        }
        
        //--------------------------------------------------------------------------
        private void Menu_Parameters_PublicHolidays_Click(object sender, EventArgs e)
        {
            // Same dialog on the AGENDAPUBLICHOLIDAYS table, with all four flags set.
            Agenda.DaysString.ListDlg("Liste des jours fériés", "AGENDAPUBLICHOLIDAYS", true, true, true, true);
            OnPublicHolidaysChanged(new EventArgs());
        }

        //--------------------------------------------------------------------------
        private void Menu_Parameters_FrenchScoolHolidays_Click(object sender, EventArgs e)
        {
            // Opens the school-holiday editor, then tells the host the list may have changed.
            Agenda.FrenchScoolHolidays.EditDlg();
            OnFrenchScoolHolidaysChanged(new EventArgs());
        }
        
        //--------------------------------------------------------------------------
        private void Menu_Parameters_Category_Click(object sender, EventArgs e)
        {
            // Opens the item manager on AGENDACATEGORIESLIST, with the link from
            // AGENDA.Id_Category marked Forbidden, so a category still used by events cannot be
            // deleted; the host is told only when the dialog returns true.
            if (CommonForm.Dialog.ItemsListManager.Show("AGENDACATEGORIESLIST", "AGENDA", "Id_Category", CommonForm.Types.ItemsListManager.UpdateLinkedData.Forbidden, "Cette catégorie est liée à un ou plusieurs évènements.\r\n\r\nVous devez annuler ces sélections avant de supprimer cette catégorie.", "Organisation des catégories des évènements", "Liste des catégories", "Edition de la catégorie sélectionnée", true, true))
            {

                OnCategoryChanged(new EventArgs());
            }
        }
        
        //--------------------------------------------------------------------------
        private void Menu_Parameters_Anniversary_Click(object sender, EventArgs e)
        {
            // Opens the anniversary dialog, then tells the host the list may have changed.
            Dialog.AgendaAnniversary.Show();
            OnAnniversaryChanged(new EventArgs());
        }

        //--------------------------------------------------------------------------
        private void Timer_Minute_Tick(object sender, EventArgs e)
        {
            // Ticks every second (Interval 1000) but repaints only for today or when the line is
            // forced, which moves the current-time line along.
            if (Date.ToShortDateString() == System.DateTime.Now.ToShortDateString() || CurrentTimeLineAlwaysVisible) RefreshCtrl();
        }

        //--------------------------------------------------------------------------
        private void Timer_NoMove_Tick(object sender, EventArgs e)
        {
            // Counts ticks since the last mouse activity; every handler that sets the count back
            // to 0 restarts the wait.
            NoMoveTimerCount += 1;
            // The tooltip needs exactly 10 ticks over an event, the default cursor and no button
            // held; it then opens once and the timer stops until the next move turns it back on.
            if (NoMoveTimerCount == 10 && MouseEventId != -1 && this.Cursor == System.Windows.Forms.Cursors.Default && MouseButtonState == MouseButtons.None)
            {
                Timer_NoMove.Enabled = false;
                NoMoveTimerCount = 0;

                ///--- Calcul pour l'affichage des bulles d'aide hors contrôle.
                int TipsX = this.ParentForm.Left + CommonLib.WinForm.GetLeftBorderWidth(this.ParentForm) + this.FindForm().PointToClient(this.Parent.PointToScreen(this.Location)).X + MouseMovePosition.X;
                int TipsY = this.ParentForm.Top + CommonLib.WinForm.GetTopBorderWidth(this.ParentForm) + this.FindForm().PointToClient(this.Parent.PointToScreen(this.Location)).Y + MouseMovePosition.Y;

                // ReplaceInWorkingArea moves the point so the tooltip fits on the screen.
                DlgTips.Location = CommonLib.WinForm.ReplaceInWorkingArea(new Point(TipsX, TipsY), new Size(DlgTips.Width, DlgTips.Height));
                DlgTips.Set(MouseEventId);
                // Win32.Api.ShowInactiveTopmost shows the tooltip on top without taking focus from
                // the agenda.
                Win32.Api.ShowInactiveTopmost(DlgTips);

            }
        }

        //--------------------------------------------------------------------------
        private void Timer_Add_Tick(object sender, EventArgs e)
        {
            // The add starts on the sixth tick only if the left button is still held; a move or
            // release in the meantime has already stopped this timer.
            AddTimerCount += 1;
            if (AddTimerCount == 6 && MouseButtonState == MouseButtons.Left)
            {
                Timer_Add.Enabled = false;
                // From here OnPaint draws the rubber band and OnMouseUp creates the event on
                // release.
                EventMouseDown = EventMouseDownState.Add;
                EventAdd = true;
                this.Refresh();
            }
        }


        //--------------------------------------------------------------------------
        private enum ScrollDirection
        {
            /// <summary>
            /// Up moves the top earlier, Down later.
            /// </summary>
            Up,
            Down
        };

        /// <summary>
        /// Target top of the scroll animation, set by StartScrollAnim.
        /// </summary>
        private CommonLib.DatesTimes.Time NewFirstVisibleTimeSlot = new CommonLib.DatesTimes.Time(8, 0, 0);
        /// <summary>
        /// Minutes moved per tick; it starts at 15 and slows down near the target.
        /// </summary>
        private int AnimScrollSpeed = 10;
        ScrollDirection AnimScrollDirection = ScrollDirection.Up;

        //--------------------------------------------------------------------------
        public void StartScrollAnim(CommonLib.DatesTimes.Time aTimeSlot)
        {
            // A target before FirstHour becomes FirstHour:00; one too late for the view to fit
            // before LastHour becomes the latest top. Example: LastHour 20 with a 181-minute view
            // gives 1200 - 181 = 1019 minutes, so 16:59.
            if (aTimeSlot.Hour < FirstHour)
                NewFirstVisibleTimeSlot.Set(FirstHour, 0, 0);
            else if (aTimeSlot.Minutes > LastHour * 60 - VisibleTimeSlot.Minutes)
                NewFirstVisibleTimeSlot.SetMinutes(LastHour * 60 - VisibleTimeSlot.Minutes);
            else
                NewFirstVisibleTimeSlot.Set(aTimeSlot);

            // The direction is fixed once here; Timer_Scroll_Tick stops at the target from either
            // side.
            if (FirstVisibleTimeSlot.Minutes > NewFirstVisibleTimeSlot.Minutes)
                AnimScrollDirection = ScrollDirection.Up;
            else
                AnimScrollDirection = ScrollDirection.Down;

            AnimScrollSpeed = 15;
            // The Enabled setter repaints; while disabled OnPaint draws only the grid and shadows,
            // so events reappear when the animation ends.
            Enabled = false;
            // Timer_Scroll's interval is 1 ms, so the animation moves as fast as the timer ticks.
            Timer_Scroll.Enabled = true;
        }

        //--------------------------------------------------------------------------
        private void Timer_Scroll_Tick(object sender, EventArgs e)
        {
            // Steps toward the target by the current speed.
            FirstVisibleTimeSlot.AddMinutes(AnimScrollSpeed * (AnimScrollDirection == ScrollDirection.Up ? -1 : 1));
            // A step that passes the target is pulled back onto it, so the loop below can end on
            // an exact match.
            if ((AnimScrollDirection == ScrollDirection.Up && FirstVisibleTimeSlot.Minutes < NewFirstVisibleTimeSlot.Minutes) || AnimScrollDirection == ScrollDirection.Down && FirstVisibleTimeSlot.Minutes > NewFirstVisibleTimeSlot.Minutes) FirstVisibleTimeSlot.SetMinutes(NewFirstVisibleTimeSlot.Minutes);
            this.Refresh();
            // Within two hours of the target the speed drops by 1 per tick down to 1. Example:
            // 7:00 to 12:00 moves 15 minutes a tick until within 120 minutes, then slows.
            if (Math.Abs(FirstVisibleTimeSlot.Minutes - NewFirstVisibleTimeSlot.Minutes) < 120)
                if (AnimScrollSpeed > 1) AnimScrollSpeed -= 1;

            // At the target the timer stops and the control is enabled again, which repaints it
            // with its events.
            if (FirstVisibleTimeSlot.Minutes == NewFirstVisibleTimeSlot.Minutes)
            {
                Timer_Scroll.Enabled = false;
                this.Enabled = true;
            }

            // Raised on each tick so a host can keep its own display in step with the animation.
            OnChangeTimeSlot(new CtrlVisibleTimeEventArgs(new CommonLib.DatesTimes.Time(VisibleTimeSlot), new CommonLib.DatesTimes.Time(FirstVisibleTimeSlot)));
        }

        #endregion
    }
}
