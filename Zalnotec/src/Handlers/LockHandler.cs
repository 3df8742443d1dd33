/*
 * Places a time-limited edit lock on a personnel row (KadDjelatnik), removes it, or checks whether
 * the current user may edit that row. KadrovskaLockManager dispatches each request by
 * LockActionEnum. Every operation opens and disposes its own ZalnotecDataContext. The lock exists
 * only in the row's LockAktivan, LockKorisnik and LockKorisnikId columns. When
 * GlobalSettings.useLockForDataEdit is false, all three operations return true without touching
 * the database.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Zalnotec.Enums.Lock;
using Zalnotec.Settings.Global;
using DevExpress.LookAndFeel;
using System.Windows.Forms;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Localization;
using System.Text;
using DevExpress.XtraEditors;
using Zalnotec.Models.ZalnotecMaster;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Handlers
{
    public class LockHandler : IDisposable
    {
        /// <summary>
        /// Owner of the warning box that IsUnlockedKadrovskaDjelatnik shows.
        /// </summary>
        private readonly XtraForm parent;
        private bool disposed = false;

        public LockHandler(XtraForm parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Dispatches action to lock, unlock or check the row with the given Id, running it on a
        /// new LockHandler that shares this parent. Any other action value returns true with no
        /// database access.
        /// </summary>
        public async Task<bool> KadrovskaLockManager(int kadDjelatnikId, LockActionEnum action)
        {
            using (var lockHandler = new LockHandler(parent))
            {
                /// Lock kadrovska de element
                ///
                if (action == LockActionEnum.Lock)
                {
                    return await lockHandler.LockKadrovskaDjelatnik(kadDjelatnikId);
                }
                /// Unlock kadrovska de element
                ///
                else if (action == LockActionEnum.Unlock)
                {
                    return await lockHandler.UnlockKadrovskaDjelatnik(kadDjelatnikId);
                }
                ///
                /// Provjeri imali korisnki ovlasti za editiranje podataka
                else if (action == LockActionEnum.CheckIsUnlocked)
                {
                    return await lockHandler.IsUnlockedKadrovskaDjelatnik(kadDjelatnikId);
                }
            }
            return true;
        }

        /// <summary>
        /// Lock kadrovska
        /// </summary>
        private async Task<bool> LockKadrovskaDjelatnik(int kadDjelatnikId)
        {
            try
            {
                if (GlobalSettings.useLockForDataEdit)
                {
                    using (var db = new ZalnotecDataContext())
                    {
                        var djelatnik = await db.KadDjelatnik.Where(x => x.Id == kadDjelatnikId).FirstOrDefaultAsync();

                        if (djelatnik != null)
                        {
                            // The lock expires numberOfLockMinutesForEditData minutes from now, in
                            // UTC; with 15, a lock taken at 10:00 UTC ends at 10:15. An existing
                            // lock is overwritten regardless of who holds it.
                            djelatnik.LockAktivan   = DateTime.UtcNow.AddMinutes(GlobalSettings.numberOfLockMinutesForEditData);
                            djelatnik.LockKorisnik  = GlobalSettings.currentUser.fullName;
                            djelatnik.LockKorisnikId = GlobalSettings.currentUser.Id;
                        }

                        db.KadDjelatnik.Update(djelatnik);
                        await db.SaveChangesAsync();
                    }
                }
                // Also true when locking is switched off; false only after an exception.
                return true;
            }
            catch
            {
                return false;
            }
        }

        private async Task<bool> UnlockKadrovskaDjelatnik(int kadDjelatnikId)
        {
            try
            {
                if (GlobalSettings.useLockForDataEdit)
                {
                    using (var db = new ZalnotecDataContext())
                    {
                        var djelatnik = await db.KadDjelatnik.Where(x => x.Id == kadDjelatnikId).FirstOrDefaultAsync();

                        if (djelatnik != null)
                        {
                            // Clearing all three columns unlocks the row for everyone, whoever
                            // held the lock.
                            djelatnik.LockAktivan    = null;
                            djelatnik.LockKorisnik   = null;
                            djelatnik.LockKorisnikId = null;
                        }

                        db.KadDjelatnik.Update(djelatnik);
                        await db.SaveChangesAsync();
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns true when the current user may edit; returns false only after showing a warning
        /// owned by parent.
        /// </summary>
        private async Task<bool> IsUnlockedKadrovskaDjelatnik(int KadDjelatnikId)
        {
            try
            {
                if (GlobalSettings.useLockForDataEdit)
                {
                    var isEditAllowed = true;

                    using (var db = new ZalnotecDataContext())
                    {
                        var djelatnik = await db.KadDjelatnik.Where(x => x.Id == KadDjelatnikId).FirstOrDefaultAsync();

                        if (djelatnik != null)
                        {
                            // The holder always passes, even after the lock has expired.
                            if (djelatnik.LockKorisnikId != null && djelatnik.LockKorisnikId == GlobalSettings.currentUser.Id)
                            {
                                return true;
                            }

                            // Another user's lock blocks only until it expires. With LockAktivan
                            // at 10:15 UTC, a check at 10:10 is refused and one at 10:16 passes; a
                            // null expiry never blocks.
                            if (djelatnik.LockAktivan != null && DateTime.UtcNow <= djelatnik.LockAktivan)
                            {
                                isEditAllowed = false;
                            }

                            if (!isEditAllowed)
                            {
                                StringBuilder sb = new StringBuilder();

                                if (djelatnik.LockKorisnik != null)
                                {
                                    sb.AppendLine(AppStringGlobal.dataLockedForEditingWithUser +
                                                  djelatnik.LockKorisnik + Environment.NewLine +
                                                  AppStringGlobal.pleaseTryAgainLater);
                                }
                                else
                                {
                                    sb.AppendLine(AppStringGlobal.dataLockedForEditing + Environment.NewLine +
                                                  AppStringGlobal.pleaseTryAgainLater);
                                }
                                //
                                // Show message that data is locked
                                //
                                if (sb.Length > 0)
                                {
                                    XtraMessageBox.Show(
                                                    this.parent.LookAndFeel,
                                                    this.parent,
                                                    sb.ToString(),
                                                    AppStringGlobal.dataLockedMessageTitle,
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Warning);
                                }
                                return false;
                            }
                            return true;
                        }
                        // A missing row counts as unlocked.
                        return true;
                    }
                }
                return true;
            }
            catch
            {
                // Any exception is reported as unlocked, so editing proceeds.
                return true;
            }
        }

        /// <summary>
        /// Only sets the disposed flag; each method opens and disposes its own database context.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposed)
                return;
            disposed = true;
        }

        ~LockHandler()
        {
            Dispose(false);
        }
    }
}
