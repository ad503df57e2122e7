/*
 * A Windows Forms tool that works on the folders exactly two levels below a starting directory. It
 * either renames each one in place to "Parent - Child", or moves it up into the starting directory
 * under its own name. Each button click resets the shared static counters, builds fresh background
 * threads and starts one of them. That thread runs its job through Run_Folder_Job, which locks the
 * inputs, reports success or the first error, and unlocks them again. Worker threads touch the
 * labels only through Invoke, and the separator array they split paths on is filled in Load.
 */
using System;
using System.IO;
using System.Threading;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
namespace FolderRenamer
{
	public class frmFolderRenamer : System.Windows.Forms.Form
	{
		/// <summary>
		/// Counts of parent and child folders handled in the current run. Each button click resets
		/// them to zero before starting its thread, and only the worker thread increments them.
		/// </summary>
		private static int NoPFolders = 0;
		private static int NoCFolders = 0;
		Thread RenameThread = null;
		Thread MoveThread = null;
		/// <summary>
		/// Built from DelimitSlash in Load; both jobs split paths on it, so it has to be set before
		/// either thread starts.
		/// </summary>
		char[] DelimiterSlash;
		/// <summary>
		/// Scratch space shared by both jobs; it holds the segments of the child path being
		/// handled.
		/// </summary>
		string[] SplitSlash;
		string DelimitSlash = Path.DirectorySeparatorChar.ToString();

		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button cmdGo;
		private System.Windows.Forms.Label lblStartingDirectory;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label lblChildFolders;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label lblParentFolders;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtPath;
		private System.Windows.Forms.Button cmdMoveFolders;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmFolderRenamer()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			initThreads();
		}

		/// <summary>
		/// A Thread object can be started only once, so each click calls this again to get fresh
		/// ones. As background threads they do not keep the process alive once the form has closed.
		/// </summary>
		private void initThreads()
		{
			RenameThread = new Thread(new System.Threading.ThreadStart(RunningRenameThread));
			RenameThread.IsBackground = true;
			RenameThread.Name = "Thread1";
            MoveThread = new Thread(new System.Threading.ThreadStart(RunningMoveThread));
            MoveThread.IsBackground = true;
            MoveThread.Name = "Thread2";
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblChildFolders = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblParentFolders = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblStartingDirectory = new System.Windows.Forms.Label();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.cmdGo = new System.Windows.Forms.Button();
            this.cmdMoveFolders = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Navy;
            this.groupBox1.Controls.Add(this.cmdMoveFolders);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.lblStartingDirectory);
            this.groupBox1.Controls.Add(this.txtPath);
            this.groupBox1.Controls.Add(this.cmdGo);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(8, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(384, 200);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblChildFolders);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.lblParentFolders);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Location = new System.Drawing.Point(8, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(368, 80);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Status";
            // 
            // lblChildFolders
            // 
            this.lblChildFolders.Location = new System.Drawing.Point(208, 48);
            this.lblChildFolders.Name = "lblChildFolders";
            this.lblChildFolders.Size = new System.Drawing.Size(144, 23);
            this.lblChildFolders.TabIndex = 12;
            this.lblChildFolders.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(208, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(144, 23);
            this.label3.TabIndex = 11;
            this.label3.Text = "Number Of Child Folder(s)";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblParentFolders
            // 
            this.lblParentFolders.Location = new System.Drawing.Point(24, 48);
            this.lblParentFolders.Name = "lblParentFolders";
            this.lblParentFolders.Size = new System.Drawing.Size(144, 23);
            this.lblParentFolders.TabIndex = 10;
            this.lblParentFolders.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(24, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(144, 23);
            this.label1.TabIndex = 9;
            this.label1.Text = "Number Of Parent Folder(s)";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStartingDirectory
            // 
            this.lblStartingDirectory.Location = new System.Drawing.Point(8, 120);
            this.lblStartingDirectory.Name = "lblStartingDirectory";
            this.lblStartingDirectory.Size = new System.Drawing.Size(96, 23);
            this.lblStartingDirectory.TabIndex = 3;
            this.lblStartingDirectory.Text = "Starting Directory";
            // 
            // txtPath
            // 
            this.txtPath.Location = new System.Drawing.Point(104, 120);
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new System.Drawing.Size(272, 20);
            this.txtPath.TabIndex = 2;
            this.txtPath.Text = "";
            // 
            // cmdGo
            // 
            this.cmdGo.Location = new System.Drawing.Point(104, 160);
            this.cmdGo.Name = "cmdGo";
            this.cmdGo.Size = new System.Drawing.Size(104, 23);
            this.cmdGo.TabIndex = 1;
            this.cmdGo.Text = "Rename Folder(s)";
            this.cmdGo.Click += new System.EventHandler(this.cmdGo_Click);
            // 
            // cmdMoveFolders
            // 
            this.cmdMoveFolders.Location = new System.Drawing.Point(272, 160);
            this.cmdMoveFolders.Name = "cmdMoveFolders";
            this.cmdMoveFolders.Size = new System.Drawing.Size(104, 23);
            this.cmdMoveFolders.TabIndex = 5;
            this.cmdMoveFolders.Text = "Move Folder(s)";
            this.cmdMoveFolders.Click += new System.EventHandler(this.cmdMoveFolders_Click);
            // 
            // frmFolderRenamer
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.Navy;
            this.ClientSize = new System.Drawing.Size(402, 216);
            this.Controls.Add(this.groupBox1);
            this.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "frmFolderRenamer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Folder Renamer";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmFolderRenamer_Closing);
            this.Load += new System.EventHandler(this.frmFolderRenamer_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			Application.Run(new frmFolderRenamer());
		}
		/// <summary>
		/// Locks or unlocks the inputs. The controls belong to the UI thread, so a run's thread sets
		/// them through Invoke.
		/// </summary>
		private void Set_Inputs_Enabled(bool enabled)
		{
			// Invoke blocks the calling thread until the UI thread has applied the change.
			Invoke((MethodInvoker)delegate
			{
				txtPath.Enabled = enabled;
				cmdGo.Enabled = enabled;
				cmdMoveFolders.Enabled = enabled;
			});
		}

		/// <summary>
		/// Locks the inputs for the length of the run and unlocks them once the job returns or
		/// fails. Both buttons' threads run their job through here.
		/// </summary>
		private void Run_Folder_Job(Action<string> folder_job)
		{
			Set_Inputs_Enabled(false);
			try
			{
				folder_job(txtPath.Text.Trim());
			}
			catch(Exception exc)
			{
				// The run stops at the first folder that can't be listed, renamed or moved; the
				// folders handled before it keep their new names.
				MessageBox.Show(exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				// The finally block still runs after this return, so the inputs unlock, but the
				// success message below is skipped.
				return;
			}
			finally
			{
				Set_Inputs_Enabled(true);
			}
			MessageBox.Show(" Process Successfully Completed", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
			
		}

		private void RunningRenameThread()
		{
			Run_Folder_Job(ProcessDir);
		}
		
		/// <summary>
		/// Only children exactly two levels below sourceDir are handled; deeper folders move along
		/// with them. Any failing move or listing ends the run with an exception, which
		/// Run_Folder_Job reports.
		/// </summary>
		private void ProcessDir(string sourceDir)
		{			
			string[] Ddir = Directory.GetDirectories(sourceDir);	
			string[] fdir;			
			string InitialValue;
			string FinalValue;
			string OldValue;
			foreach(string Pdir in Ddir)
			{
				// Reparse points such as junctions and symbolic links are skipped and not counted
				// at the parent level. Children of a kept parent are not checked this way.
				if((File.GetAttributes(Pdir) & FileAttributes.ReparsePoint) != FileAttributes.ReparsePoint)
				{					
					NoPFolders++;
					Invoke((MethodInvoker)delegate { lblParentFolders.Text = NoPFolders.ToString(); });
					fdir = Directory.GetDirectories(Pdir);
					foreach(string dirs in fdir)
					{
						NoCFolders++;
						Invoke((MethodInvoker)delegate { lblChildFolders.Text = NoCFolders.ToString(); });					
						InitialValue = string.Empty;
						FinalValue = string.Empty;
						OldValue = string.Empty;					
						// For "C:\Root\P\C" this yields "C:", "Root", "P" and "C"; any doubled or
						// trailing separator leaves empty entries that the loop below skips.
						SplitSlash = dirs.Split(DelimiterSlash);
						
						// Walks the path segments, skipping empty ones such as those left by a
						// trailing separator. Afterwards FinalValue holds the root and every segment but the
						// last, joined; OldValue holds the parent's name; InitialValue holds the
						// child's name. For "C:\A\B" these are "C:\A", "A" and "B".
						foreach(string strSlash in SplitSlash)
						{
							if(strSlash.Trim() != "")
							{
								if(FinalValue != string.Empty)
								{
									if(InitialValue == string.Empty)
									{
										OldValue = InitialValue;
										InitialValue = strSlash;
									}
									else
									{
										OldValue = InitialValue;
										FinalValue = FinalValue + DelimitSlash + InitialValue;
										InitialValue = strSlash;
									}
								}
								else
								{	
									// The first kept segment also takes everything before it in
									// the path, so leading separators survive, e.g. "\\server" for
									// a UNC path.
									FinalValue = dirs.Substring(0, dirs.IndexOf(strSlash)) + strSlash.Trim();
								}
							}
						}
						// With sourceDir "C:\Root", child "C:\Root\P\C" becomes "C:\Root\P\P - C":
						// it stays in its parent and gains the parent's name as a prefix.
						// Directory.Move throws if that name already exists, which ends the run.
						Directory.Move(dirs, FinalValue + DelimitSlash + OldValue + " - " + InitialValue);
					}
				}
			}
		}

		/// <summary>
		/// Starts the rename job. An empty or all-blank path only shows a warning. The counter
		/// caption is restored because a move run changes it.
		/// </summary>
		private void cmdGo_Click(object sender, System.EventArgs e)
		{
			label3.Text = "Number Of Child Folder(s)";
			if(txtPath.Text.Trim() != "") 
			{
				NoPFolders = 0;
				NoCFolders = 0;
				cmdMoveFolders.Enabled = false ;
				initThreads();
				RenameThread.Start();
				
			}
			else
			{
				MessageBox.Show("Please enter the Directory where the Input Files are exists","Error",MessageBoxButtons.OK,MessageBoxIcon.Warning);
			}
		}

		private void frmFolderRenamer_Load(object sender, System.EventArgs e)
		{
			// Load runs before the user can click either button, so the separator array is ready
			// before any job thread reads it.
			DelimiterSlash = DelimitSlash.ToCharArray();
			label3.Text = "Number Of Child Folder(s)";
			txtPath.Focus();
			txtPath.Text = @"C:\";
		}

		private void cmdMoveFolders_Click(object sender, System.EventArgs e)
		{
			// In move mode the child counter counts folders moved, so its caption changes to
			// match.
			label3.Text = "Number of Folder(s) Moved";
			if(txtPath.Text.Trim() != "") 
			{
				NoPFolders = 0;
				NoCFolders = 0;	
				initThreads();
				MoveThread.Start();				
			}
			else
			{
				MessageBox.Show("Please enter the Directory where the Input Files are exists","Error",MessageBoxButtons.OK,MessageBoxIcon.Warning);
			}
		}
		private void RunningMoveThread()
		{
			Run_Folder_Job(MoveDir);
		}

		/// <summary>
		/// Walks and splits paths exactly as ProcessDir does, but each child goes up into sourceDir
		/// under its own name; the parent is left behind, emptied of subfolders.
		/// </summary>
		private void MoveDir(string sourceDir)
		{			
			string[] Ddir = Directory.GetDirectories(sourceDir);			
			string[] fdir;
			string InitialValue;
			string FinalValue;
			string OldValue;
			foreach(string Pdir in Ddir)
			{
				if((File.GetAttributes(Pdir) & FileAttributes.ReparsePoint) != FileAttributes.ReparsePoint)
				{					
					
					NoPFolders++;
					Invoke((MethodInvoker)delegate { lblParentFolders.Text = NoPFolders.ToString(); });
					fdir = Directory.GetDirectories(Pdir);
					foreach(string dirs in fdir)
					{
						NoCFolders++;
						Invoke((MethodInvoker)delegate { lblChildFolders.Text = NoCFolders.ToString(); });	
						InitialValue = string.Empty;
						FinalValue = string.Empty;
						OldValue = string.Empty;						
						SplitSlash = dirs.Split(DelimiterSlash);
						
						foreach(string strSlash in SplitSlash)
						{
							if(strSlash.Trim() != "")
							{
								if(FinalValue != string.Empty)
								{
									if(InitialValue == string.Empty)
									{
										OldValue = InitialValue;
										InitialValue = strSlash;
									}
									else
									{
										OldValue = InitialValue;
										FinalValue = FinalValue + DelimitSlash + InitialValue;
										InitialValue = strSlash;
									}
								}
								else
								{	
									FinalValue = dirs.Substring(0, dirs.IndexOf(strSlash)) + strSlash.Trim();
								}
							}
						}						
						// Remove cuts the separator and the parent's name off FinalValue, so
						// "C:\Root\P" becomes "C:\Root" and "C:\Root\P\C" moves to "C:\Root\C". If
						// two parents hold children with the same name, the second move throws and
						// stops the run.
						Directory.Move(dirs, FinalValue.Remove((FinalValue.Length - OldValue.Length - 1) , OldValue.Length + 1) + DelimitSlash + InitialValue);
					}
				}
			}
		}

		/// <summary>
		/// Aborts any job still running when the form closes. It can stop between folders, so the
		/// folders already handled keep their changes.
		/// </summary>
		private void frmFolderRenamer_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(RenameThread.IsAlive)
				RenameThread.Abort();
			RenameThread = null;

			if(MoveThread.IsAlive)
				MoveThread.Abort();
			MoveThread = null;
		}		
	}
}
