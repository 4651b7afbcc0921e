/*
 * Holds one stored page's title, content, dates and language, and builds display HTML by filling
 * an embedded template with its title and content. The [Ignore] members are left out of the SQLite
 * mapping, so they are computed, not stored.
 */
using System;

using Zaldenia.Weather.Core;

using Zalrania.BL.Contracts;
using SQLite;

namespace Zalrania.BL {
    public class ExtraPage : BusinessEntityBase {
		public ExtraPage () {
		}

		#region Properties
		private int _id;
		public int id  { 
			get { return this._id; }
			set { _id = value; }
		}
		private string _title;
		public string title  { 
			get { return this._title; }
			set { _title = value; }
		}
		private string _content;
		public string content  { 
			get { return this._content; }
			set { _content = value; }
		}
		private string _createdate;
		public string createdate  { 
			get { return this._createdate; }
			set { _createdate = value; }
		}
		private string _editdate;
		public string editdate  { 
			get { return this._editdate; }
			set { _editdate = value; }
		}
		private string _language;
		public string language  { 
			get { return this._language; }
			set { _language = value; }
		}

		#endregion
		
		#region Extra Properties
		[Ignore]
		public ExtraPageType type { 
			get {
				// The kind is a direct cast of id, so id 3 becomes the ExtraPageType value 3, even
				// when no named member has it.
				return ((ExtraPageType) this.id);
			}
		}
		
		[Ignore]
		public string html { 
			get {
				//Load the file
				String fileContent = Utils.GetEmbeddedResource ("Html.Template.html");
						
				// A null or empty template is returned unchanged.
				if (!String.IsNullOrEmpty (fileContent)) {
					//Replace appropriate fields in the html
					fileContent = fileContent.Replace ("[#TITLE#]", this.title);
					fileContent = fileContent.Replace ("[#CONTENT#]", this.content);
					
					// Runs after substitution, so the inserted title and content also pass through
					// CleanTags.
					fileContent = Utils.CleanTags(fileContent) ;
				}
				
				return fileContent;
				
			}
		}
		#endregion
    }
}
