/*
 * Wraps an HttpClient for the bank API and signs it in on construction. Login takes credentials
 * from its arguments, then from the first saved bankApiUser entry, and finally from a modal
 * dialog. A successful login puts a bearer token on the client's default headers, so every later
 * PostT and GetT call carries it. Login also sets typos from the response's Banks value.
 * GetTransactions posts a date range to the Transaction route through PostT.
 */
using RalreMex.Common.Shared;
using RalreMex.Common.Shared.ExtraCodes;
using RalreMex.Data.Bank.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using RalreMex.Data.Model;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Model.CustomModels;

namespace RalreMex.Common.BankApi
{
	public class BankApiClient
	{
		/// <summary>
		/// Shared by every request; its default Authorization header is set only by a successful
		/// Login.
		/// </summary>
		private HttpClient client;
		/// <summary>
		/// Stays None until a login response arrives with a Banks value.
		/// </summary>
		public BankTypes typos = BankTypes.None;
		public BankApiClient(string username=null,string password=null)
		{
			client = new HttpClient();
			// link is a field initializer, so it is set before this body runs even though it is
			// declared below.
			client.BaseAddress = new Uri(link);
			// Runs Login through AsyncHelper.RunSync; a Login exception is logged and rethrown
			// from the constructor.
			AsyncHelper.RunSync(()=> Login(username, password));
		}
		private string link = TestOption.TestBankApi? "https://localhost:1201/":"https://bankapi.example/";
		public async Task Login(string username = null, string password = null)
		{
			try
			{
				// The saved entry is used only when either argument is missing or blank.
				if (string.IsNullOrWhiteSpace(username) || string.IsNullOrWhiteSpace(password))
				{
                    
                    var repo = new garleniaRepository();
                    // The saved entry keeps the user name in Name and the password in Data.
                    var savedLogin = (await repo.GetExtrasAsync(ExtraTypes.bankApiUser))?.FirstOrDefault();
                    if (savedLogin != null)
                    {
                        username = savedLogin.Name;
                        password = savedLogin.Data;
                    }
                }
				// Left null unless the dialog supplies the credentials, so only typed credentials
				// are stored.
				Extras typedLogin = null;
				if (string.IsNullOrWhiteSpace(username) || string.IsNullOrWhiteSpace(password))
				{
					var loginForm = new Form()
					{
						Text = "Banka Kullanıcı Girişi",
						FormBorderStyle = FormBorderStyle.FixedSingle,
						AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F),
						AutoScaleMode = AutoScaleMode.Font,
						ClientSize = new System.Drawing.Size(300, 93),
						ShowIcon = false,
					};


					var lblUs = new Label()
					{
						AutoSize = true,
						Location = new System.Drawing.Point(12, 9),
						Name = "lblUs",
						Size = new System.Drawing.Size(67, 13),
						Text = "Kullanıcı Adı:"
					};
					var lblPw = new Label()
					{
						AutoSize = true,
						Location = new System.Drawing.Point(12, 35),
						Name = "lblPw",
						Size = new System.Drawing.Size(34, 13),
						Text = "Şifre:"
					};
					var txtUs = new TextBox()
					{
						Location = new System.Drawing.Point(85, 6),
						Name = "txtUs",
						Size = new System.Drawing.Size(203, 20),
					};
					var txtPw = new TextBox()
					{
						Location = new System.Drawing.Point(85, 32),
						Name = "txtPw",
						Size = new System.Drawing.Size(203, 20),
						UseSystemPasswordChar = true,
					};
					var btnSave = new Button()
					{
						Location = new System.Drawing.Point(15, 58),
						Name = "btnSave",
						Size = new System.Drawing.Size(273, 23),
						Text = "Kaydet",
						UseVisualStyleBackColor = true
					};
					btnSave.Click += (object sender, EventArgs args) =>
					{
						// Strips CR, LF and spaces anywhere in the text, so " ali veli\r\n"
						// becomes "aliveli"; the password gets the same removals without Trim.
						username = txtUs.Text.Trim().Replace("\r", "").Replace("\n", "").Replace(" ", "");
						password = txtPw.Text.Replace("\r", "").Replace("\n", "").Replace(" ", "");
						loginForm.Close();
						loginForm.Dispose();
					};

					loginForm.Controls.Add(btnSave);
					loginForm.Controls.Add(txtPw);
					loginForm.Controls.Add(txtUs);
					loginForm.Controls.Add(lblPw);
					loginForm.Controls.Add(lblUs);

					loginForm.ShowDialog();

					// Closing the dialog without pressing Kaydet leaves the values blank, and
					// Login returns without a request or an error.
					if (string.IsNullOrWhiteSpace(username) || string.IsNullOrWhiteSpace(password))
					{
						return;
					}

                    // These are stored for the current branch once the server accepts them.
                    typedLogin = new Extras
                    {
                        BranchID = SingleSharedPrimal.subeID
                        , TypeID = (int)ExtraTypes.bankApiUser,
                        Data = password, Name = username
                    };
				}

		

				AuthenticateModel mod = new AuthenticateModel { Username = username, Password = password };
				string serializedItem = JsonConvert.SerializeObject(mod);
				HttpResponseMessage response = await client.PostAsync("api/" + "Login/", new StringContent(serializedItem, Encoding.UTF8, "application/json"));
				// A failed status leaves the header and typos unchanged, stores nothing and raises
				// nothing.
				if (response.IsSuccessStatusCode)
				{
					string responseBody = await response.Content.ReadAsStringAsync();
					JObject result = JObject.Parse(responseBody);
					// A response without Token still sets a Bearer header, with an empty
					// parameter.
					client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", result.GetValue("Token")?.ToString() ?? "");
					typos = (BankTypes)result.Value<int>("Banks");
					if (typedLogin != null)
						await new garleniaRepository().AddOrUpdateOneTypeExtraAsync(typedLogin);
				}
				else
				{
					string errorBody = await response.Content.ReadAsStringAsync();
				}
			}
			catch (Exception e)
			{
				Logger.AddLog(e);
				throw;
			}

		}

		/// <summary>
		/// A null bankType is still sent, as a null BankType in the request body.
		/// </summary>
		public async Task<AllBankResponse> GetTransactions(DateTime start, DateTime end, BankTypes? bankType = null)
		{
			
			var dt = new TransDTO()
			{
				dateStart = start,
				dateEnd = end,
				BankType=bankType
			};
			return await PostT<AllBankResponse>("Transaction",dt);
		}

		public async Task<T> PostT<T>(string path,object obj)
		{
			try
			{

				// PreserveReferencesHandling.All adds $id metadata to the request body; the
				// response is read with default settings.
				var sett = new JsonSerializerSettings()
				{
					ConstructorHandling = ConstructorHandling.AllowNonPublicDefaultConstructor,
					ObjectCreationHandling = ObjectCreationHandling.Auto,
					PreserveReferencesHandling = PreserveReferencesHandling.All
				};
				string serializedItem = JsonConvert.SerializeObject(obj, sett);
				HttpResponseMessage response = await client.PostAsync("api/" + path, new StringContent(serializedItem, Encoding.UTF8, "application/json"));
				if (!response.IsSuccessStatusCode)
				{
					// Any non-success status becomes an Exception whose message is the response
					// body.
					throw new Exception(await response.Content.ReadAsStringAsync());
				}
				string serializedJsonString = await response.Content.ReadAsStringAsync();
				var objResponse = JsonConvert.DeserializeObject<T>(serializedJsonString);
				return objResponse;
			}
			catch (Exception e)
			{
				throw;
			}
		}

		public async Task<T> GetT<T>(string path)
		{
			try
			{
				// GetStringAsync throws HttpRequestException on a non-success status, so no body
				// is parsed in that case.
				var s = await client.GetStringAsync("api/" + path);
				string json = s;
				// Parsing runs on a thread-pool thread through Task.Run.
				return await Task.Run(() => JsonConvert.DeserializeObject<T>(json));
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Property names are serialized as written, so the server receives dateStart, dateEnd and
		/// BankType.
		/// </summary>
		class TransDTO
		{
			public DateTime dateStart { get; set; }
			public DateTime dateEnd { get; set; }
			public BankTypes? BankType { get; set; }
		}

    }
}
