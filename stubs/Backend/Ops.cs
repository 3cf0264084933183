// Stand-in for the program's back-end: the operations ApiClientV2 sends, written for this project.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Garvirix.Domain;

namespace Garvirix.Backend
{
    public partial class Server
    {
        private void Register()
        {
            #region Session, company, currency, options

            W<Session, Session>("SessionCreate", s =>
            {
                if (_c == null)
                {
                    return null;
                }

                _db.Sessions.RemoveAll(x => x.ExpiresOn < DateTime.UtcNow);
                var session = new Session { SessionId = Guid.NewGuid().ToString("N"), CompanyId = _cid, GMT = s.GMT, ExpiresOn = DateTime.UtcNow.AddHours(12) };
                _db.Sessions.Add(session);
                return session;
            });
            W<Session, Session>("SessionUpdate", s =>
            {
                var cur = _db.Sessions.Find(x => x.SessionId == (s?.SessionId ?? ""));
                if (cur == null || cur.ExpiresOn < DateTime.UtcNow)
                {
                    return null;
                }

                // SessionDisable sends the session already expired: end it.
                if (s.ExpiresOn > DateTime.MinValue && Utc(s.ExpiresOn) < DateTime.UtcNow)
                {
                    if (_c != null)
                    {
                        Log("SessionDisable", "");
                    }

                    cur.ExpiresOn = Utc(s.ExpiresOn);
                    cur.PersonId = 0;
                }
                else
                {
                    cur.ExpiresOn = DateTime.UtcNow.AddHours(12);
                }

                return cur;
            });

            R<int, Company>("CompanyGet", id => _db.Companies.Find(x => x.Company.CompanyId == id)?.Company);
            R<int, Company>("CompanyGetById", _ => _c.Company);
            R<string, CompanyList>("CompaniesListGet", _ => Make<CompanyList, Company>(_db.Companies.Select(x => x.Company)));
            W<byte, Company>("CompanyUpdateLanguage", id =>
            {
                _c.Company.LanguageId = id;
                return _c.Company;
            });
            W<byte, Company>("CompanyUpdateCurrency", id =>
            {
                _c.Company.CurrencyId = id;
                return _c.Company;
            });
            // ExpiresOn (the subscription) is never taken from a client.
            W<Company, Company>("CompanyUpdate", c =>
            {
                _c.Company.CurrencyId = c.CurrencyId;
                _c.Company.LanguageId = c.LanguageId;
                _c.Company.PriceList = c.PriceList;
                _c.Company.NIPT = c.NIPT;
                return _c.Company;
            });
            W<NewCompany, Company>("CompanyInsert", r =>
            {
                var seed = JsonSerializer.Deserialize<Db>(Seed(), Json).Companies[0];
                var co = new Co
                {
                    Company = new CompanyRow { CompanyId = _db.Companies.Max(x => x.Company.CompanyId) + 1, NIPT = r.NIPT, CurrencyId = r.CurrencyId > 0 ? r.CurrencyId : 1, LanguageId = r.LanguageId > 0 ? r.LanguageId : (byte)2 },
                    Options = seed.Options,
                };
                co.Options.Find(x => (int)x.Type == 1).Value = r.Name ?? "";
                if (!string.IsNullOrEmpty(r.Username))
                {
                    co.Users.Add(new User { UserId = 1, CompanyId = co.Company.CompanyId, Username = r.Username, Password = r.Password, UserType = PersonType.Admin, Active = true });
                }

                _db.Companies.Add(co);
                return co.Company;
            });
            R<string, CurrencyList>("CurrencyListGet", _ => Make<CurrencyList, Currency>(_db.Currencies));
            R<byte, Currency>("CurrencyGet", id => _db.Currencies.Find(x => x.CurrencyId == id));

            R<int, OptionList>("OptionListGet", _ => Make<OptionList, Option>(_c.Options));
            W<Option, Option>("OptionUpdate", SetOption);
            W<OptionList, OptionList>("OptionUpdateList", list =>
            {
                list.ForEach(o => SetOption(o));
                return Make<OptionList, Option>(_c.Options);
            });

            #endregion

            #region Master data

            R<int, TvshList>("TvshListGet", _ => Make<TvshList, Tvsh>(_c.Tvshs.OrderBy(x => x.TvshId)));
            W<Tvsh, Tvsh>("TvshInsert", t =>
            {
                Unique(_c.Tvshs, x => x.Name, t.Name, x => true, "Ekziston nje tvsh me kete emer!");
                t.TvshId = (int)_c.Next(_c.Tvshs, x => x.TvshId);
                _c.Tvshs.Add(t);
                return t;
            });
            W<Tvsh, Tvsh>("TvshUpdate", t =>
            {
                var cur = _c.Tvshs.Find(x => x.TvshId == t.TvshId);
                if (cur == null)
                {
                    return null;
                }

                Unique(_c.Tvshs, x => x.Name, t.Name, x => x != cur, "Ekziston nje tvsh me kete emer!");
                cur.Name = t.Name;
                cur.Percentage = t.Percentage;
                return cur;
            });
            W<int, bool>("TvshDelete", id => _c.Products.All(x => x.Deleted || x.TvshId != id) && _c.Tvshs.RemoveAll(x => x.TvshId == id) > 0);

            R<int, TableList>("TableListGet", _ => Make<TableList, Table>(_c.Tables));
            W<Table, Table>("TableInsert", t =>
            {
                Unique(_c.Tables, x => x.Name, t.Name, x => true, "Ekziston nje tavoline me kete emer!");
                t.TableId = (int)_c.Next(_c.Tables, x => x.TableId);
                t.UserId = 0;
                _c.Tables.Add(t);
                return t;
            });
            W<Table, bool>("TableUpdate", t =>
            {
                var cur = _c.Tables.Find(x => x.TableId == t.TableId);
                if (cur == null)
                {
                    return false;
                }

                Unique(_c.Tables, x => x.Name, t.Name, x => x != cur, "Ekziston nje tavoline me kete emer!");
                cur.Name = t.Name;
                cur.X = t.X;
                cur.Y = t.Y;
                cur.Dx = t.Dx;
                cur.Dy = t.Dy;
                return true;
            });
            W<Table, bool>("TableUpdatePosition", t =>
            {
                var cur = _c.Tables.Find(x => x.TableId == t.TableId);
                if (cur == null)
                {
                    return false;
                }

                cur.X = t.X;
                cur.Y = t.Y;
                return true;
            });
            W<Table, bool>("TableUpdateUser", t =>
            {
                var cur = _c.Tables.Find(x => x.TableId == t.TableId);
                if (cur == null)
                {
                    return false;
                }

                cur.UserId = t.UserId;
                return true;
            });
            W<Table, bool>("TableDelete", t =>
            {
                var cur = _c.Tables.Find(x => x.TableId == t.TableId);
                if (cur == null || cur.UserId > 0 || OpenSaleOf(cur.TableId) != null)
                {
                    return false;
                }

                return _c.Tables.Remove(cur);
            });

            R<int, UnitList>("UnitListGet", _ => Make<UnitList, Unit>(_c.Units));
            W<Unit, Unit>("UnitInsert", u =>
            {
                Unique(_c.Units, x => x.Name, u.Name, x => true, "Ekziston njesia me kete emer!");
                u.UnitId = (int)_c.Next(_c.Units, x => x.UnitId);
                _c.Units.Add(u);
                return u;
            });
            W<Unit, Unit>("UnitUpdate", u =>
            {
                var cur = _c.Units.Find(x => x.UnitId == u.UnitId);
                if (cur == null)
                {
                    return null;
                }

                Unique(_c.Units, x => x.Name, u.Name, x => x != cur, "Ekziston njesia me kete emer!");
                cur.Name = u.Name;
                return cur;
            });

            R<int, CategoryList>("CategoryListGet", _ => Make<CategoryList, Category>(_c.Categories));
            R<CategoryGroupType, CategoryList>("CategoryListGetByGroup", g => Make<CategoryList, Category>(_c.Categories.Where(x => x.CategoryGroupType == g)));
            W<Category, Category>("CategoryInsert", c =>
            {
                c.Name = c.Name?.Trim();
                Unique(_c.Categories, x => x.Name, c.Name, x => x.CategoryGroupType == c.CategoryGroupType, "Ekziston një kategori tjetër me këtë emër!");
                c.CategoryId = (int)_c.Next(_c.Categories, x => x.CategoryId);
                _c.Categories.Add(c);
                return c;
            });
            W<Category, Category>("CategoryUpdate", c =>
            {
                var cur = _c.Categories.Find(x => x.CategoryId == c.CategoryId);
                if (cur == null)
                {
                    return null;
                }

                Unique(_c.Categories, x => x.Name, c.Name, x => x != cur && x.CategoryGroupType == c.CategoryGroupType, "Ekziston një kategori tjetër me këtë emër!");
                cur.Name = c.Name?.Trim();
                cur.Sort = c.Sort;
                cur.CategoryGroupType = c.CategoryGroupType;
                return cur;
            });

            R<int, PrinterList>("PrinterListGet", _ => Make<PrinterList, Printer>(_c.Printers));
            W<Printer, Printer>("PrinterInsert", p =>
            {
                Unique(_c.Printers, x => x.Name, p.Name, x => true, "Ekziston një printer me të njëjtin emer!");
                p.PrinterId = (int)_c.Next(_c.Printers, x => x.PrinterId);
                _c.Printers.Add(p);
                return p;
            });
            W<Printer, Printer>("PrinterUpdate", p =>
            {
                var cur = _c.Printers.Find(x => x.PrinterId == p.PrinterId);
                if (cur == null)
                {
                    return null;
                }

                Unique(_c.Printers, x => x.Name, p.Name, x => x != cur, "Ekziston një printer me të njëjtin emer!");
                cur.Name = p.Name;
                cur.Reference = p.Reference;
                cur.Width = p.Width;
                return cur;
            });
            // Products of a removed printer go back to the default printer (0).
            W<int, bool>("PrinterDelete", id =>
            {
                _c.Products.Where(x => x.PrinterId == id).ToList().ForEach(x => x.PrinterId = 0);
                return _c.Printers.RemoveAll(x => x.PrinterId == id) > 0;
            });

            R<int, ClientList>("ClientListGet", _ => Make<ClientList, Client>(_c.Clients));
            R<string, ClientList>("ClientSearch", text => Make<ClientList, Client>(_c.Clients.Where(x => string.IsNullOrEmpty(text) || (x.Name ?? "").IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0)));
            W<Client, Client>("ClientInsert", c =>
            {
                Unique(_c.Clients, x => x.Name, c.Name, x => true, "Ekziston një klient me këto të dhëna!");
                c.ClientId = (int)_c.Next(_c.Clients, x => x.ClientId);
                _c.Clients.Add(c);
                return c;
            });
            W<Client, int>("ClientUpdate", c =>
            {
                var cur = _c.Clients.Find(x => x.ClientId == c.ClientId);
                if (cur == null)
                {
                    return 0;
                }

                Unique(_c.Clients, x => x.Name, c.Name, x => x != cur, "Ekziston një klient me këto të dhëna!");
                _c.Clients[_c.Clients.IndexOf(cur)] = c;
                return c.ClientId;
            });
            // A client named on a sale stays (the sales list looks its name up).
            W<int, bool>("ClientDelete", id => _c.Sales.All(x => x.ClientId != id) && _c.Clients.RemoveAll(x => x.ClientId == id) > 0);

            #endregion

            #region Users

            R<int, UserList>("UserListGet", _ => Make<UserList, User>(_c.Users.Select(Public)));
            R<int, UserList>("UserListGetActive", _ => Make<UserList, User>(_c.Users.Where(x => x.Active).Select(Public)));
            // A wrong PIN is a plain reply with no user (the login screen has no error handler).
            W<Login, User>("UserLogin", l =>
            {
                var user = _c.Users.Find(x => x.Active && x.Username == l.Username && x.Password == l.Password);
                if (user != null)
                {
                    _s.PersonId = user.UserId;
                }

                Log("UserLogin", (user != null ? "OK " : "WrongPassword ") + l.Username, l.Ip, l.ComputerName);
                return user == null ? null : Public(user);
            });
            W<User, bool>("UserUpdatePassword", u =>
            {
                var cur = _c.Users.Find(x => x.UserId == u.UserId);
                if (cur == null || string.IsNullOrEmpty(u.Password))
                {
                    return false;
                }

                cur.Password = u.Password;
                return true;
            });
            W<User, User>("UserUpdate", u =>
            {
                var cur = _c.Users.Find(x => x.UserId == u.UserId);
                if (cur == null)
                {
                    return null;
                }

                Unique(_c.Users, x => x.Username, u.Username, x => x != cur, "Ekziston një përdorues tjetër me këtë emer!");
                cur.Username = u.Username;
                cur.UserType = u.UserType;
                cur.OperatorCode = u.OperatorCode;
                cur.TCRCode = u.TCRCode;
                cur.Active = u.Active;
                return Public(cur);
            });
            W<User, int>("UserInsert", u =>
            {
                Unique(_c.Users, x => x.Username, u.Username, x => true, "Ekziston një përdorues tjetër me këtë emer!");
                u.UserId = (int)_c.Next(_c.Users, x => x.UserId);
                u.CompanyId = _cid;
                u.BillNo = 0;
                _c.Users.Add(u);
                return u.UserId;
            });
            W<User, User>("UserUpdateBillNo", u =>
            {
                var cur = _c.Users.Find(x => x.UserId == u.UserId);
                if (cur == null)
                {
                    return null;
                }

                cur.BillNo = u.BillNo;
                return Public(cur);
            });

            #endregion

            #region Products, price lists

            R<int, ProductList>("ProductListGet", _ => Make<ProductList, Product>(Live().Select(Fill)));
            R<int, ProductList>("ProductListGetByCategory", id => Make<ProductList, Product>(Live().Where(x => x.CategoryId == id).Select(Fill)));
            R<DiscountQuery, ProductList>("ProductListGetActiveDiscount", q => Make<ProductList, Product>(DiscountList(q.texts)));
            // Not found is an empty product, never null (the import reads Name unchecked).
            R<string, Product>("ProductGetDeletedUndeletedByName", name =>
            {
                var p = _c.Products.Find(x => x.Name == name);
                return p == null ? new Product() : Fill(p);
            });
            W<int, Product>("ProductActivate", id =>
            {
                var p = _c.Products.Find(x => x.ProductId == id);
                if (p == null)
                {
                    return null;
                }

                p.Deleted = false;
                return Fill(p);
            });
            // A product used as an ingredient of a live product stays.
            W<int, bool>("ProductDelete", id =>
            {
                var p = _c.Products.Find(x => x.ProductId == id);
                if (p == null || _c.Ingredients.Any(x => x.RawMaterialId == id && Live().Any(y => y.ProductId == x.ProductId)))
                {
                    return false;
                }

                p.Deleted = true;
                return true;
            });
            W<Product, Product>("ProductUpdateStock", product =>
            {
                var p = _c.Products.Find(x => x.ProductId == product.ProductId);
                if (p == null)
                {
                    return null;
                }

                p.Stock = product.Stock;
                return Fill(p);
            });
            W<ProductFilter, Product>("ProductInsert", f =>
            {
                var p = f.Products;
                CheckProduct(p, null);
                p.ProductId = (int)_c.Next(_c.Products, x => x.ProductId);
                p.Barcode = p.Barcode ?? "";
                p.Deleted = false;
                _c.Products.Add(p);
                return Fill(p);
            });
            W<ProductFilter, Product>("ProductUpdate", f =>
            {
                var p = f.Products;
                var cur = _c.Products.Find(x => x.ProductId == p.ProductId);
                if (cur == null)
                {
                    throw new Refusal("Produkti nuk ekziston!");
                }

                CheckProduct(p, cur);
                p.Barcode = p.Barcode ?? "";
                p.Deleted = cur.Deleted;
                _c.Products[_c.Products.IndexOf(cur)] = p;
                return Fill(p);
            });
            R<string, ProductList>("ResetProducts", _ => new ProductList());

            R<int, List<IngredientRow>>("ProductIngredientListGet", id => _c.Ingredients.Where(x => x.ProductId == id).ToList());
            W<IngredientRow, IngredientRow>("IngredientUpdateRate", r =>
            {
                var ingredient = _c.Products.Find(x => x.ProductId == r.RawMaterialId);
                if (ingredient == null || _c.Products.All(x => x.ProductId != r.ProductId))
                {
                    throw new Refusal("Produkti nuk ekziston!");
                }

                var cur = _c.Ingredients.Find(x => x.ProductId == r.ProductId && x.RawMaterialId == r.RawMaterialId);
                if (cur == null)
                {
                    _c.Ingredients.Add(cur = new IngredientRow { ProductIngredientId = (int)_c.Next(_c.Ingredients, x => x.ProductIngredientId), ProductId = r.ProductId, RawMaterialId = r.RawMaterialId });
                }

                cur.Ingredient = ingredient.Name;
                cur.Rate = r.Rate;
                return cur;
            });
            W<IngredientRow, bool>("ProductIngredientDelete", r => _c.Ingredients.RemoveAll(x => r.ProductIngredientId > 0 ? x.ProductIngredientId == r.ProductIngredientId : x.ProductId == r.ProductId && x.RawMaterialId == r.RawMaterialId) > 0);

            R<int, PriceCategoryList>("PriceCategoryGetAll", _ => Make<PriceCategoryList, PriceCategory>(_c.PriceCategories.OrderBy(x => x.Sort)));
            W<PriceCategory, PriceCategory>("PriceCategoryInsert", pc =>
            {
                pc.PriceCategoryId = (int)_c.Next(_c.PriceCategories, x => x.PriceCategoryId);
                _c.PriceCategories.Add(pc);
                return pc;
            });
            W<PriceCategory, PriceCategory>("PriceCategoryUpdate", pc =>
            {
                var i = _c.PriceCategories.FindIndex(x => x.PriceCategoryId == pc.PriceCategoryId);
                if (i < 0)
                {
                    return null;
                }

                _c.PriceCategories[i] = pc;
                return pc;
            });
            W<int, bool>("PriceCategoryDelete", id =>
            {
                _c.ProductPrices.RemoveAll(x => x.PriceCategoryId == id);
                return _c.PriceCategories.RemoveAll(x => x.PriceCategoryId == id) > 0;
            });
            R<int, ProductPriceList>("ProductPriceListGet", id => Make<ProductPriceList, ProductPrice>(_c.ProductPrices.Where(x => x.PriceCategoryId == id)));
            R<int, ProductPriceList>("ProductPriceGetAll", _ => Make<ProductPriceList, ProductPrice>(_c.ProductPrices));
            // Keyed by price list and product: the client never sends ProductPriceId.
            W<ProductPrice, ProductPrice>("ProductPriceUpdate", pp =>
            {
                var cur = _c.ProductPrices.Find(x => x.PriceCategoryId == pp.PriceCategoryId && x.ProductId == pp.ProductId);
                if (cur == null)
                {
                    _c.ProductPrices.Add(cur = new ProductPrice { ProductPriceId = (int)_c.Next(_c.ProductPrices, x => x.ProductPriceId), PriceCategoryId = pp.PriceCategoryId, ProductId = pp.ProductId });
                }

                cur.Price = pp.Price;
                return cur;
            });

            #endregion

            #region Supplies, expenses

            W<Supply, Supply>("SupplyInsert", s =>
            {
                s.SupplyId = _c.Next(_c.Supplies, x => x.SupplyId);
                s.CreatedOn = s.CreatedOn == DateTime.MinValue ? DateTime.UtcNow : Utc(s.CreatedOn);
                _c.Supplies.Add(s);
                return s;
            });
            // The supply and its lines in one step; each line raises the product's stock.
            W<SupplyModel, Supply>("SupplyInsertNew", m =>
            {
                var lines = m.SupplyDetails ?? new SupplyDetailList();
                if (lines.Any(l => _c.Products.All(p => p.ProductId != l.ProductId)))
                {
                    throw new Refusal("Produkti nuk ekziston!");
                }

                var s = m.Supply;
                s.SupplyId = _c.Next(_c.Supplies, x => x.SupplyId);
                s.CreatedOn = s.CreatedOn == DateTime.MinValue ? DateTime.UtcNow : Utc(s.CreatedOn);
                s.Amount = 0;
                _c.Supplies.Add(s);
                lines.ForEach(l => AddSupplyLine(s, l));
                return s;
            });
            // SupplyDetail carries no supply id: a line joins the latest supply (SupplyInsert, then
            // its lines).
            W<SupplyDetail, bool>("SupplyDetailsInsert", l =>
            {
                var s = _c.Supplies.LastOrDefault();
                if (s == null || _c.Products.All(p => p.ProductId != l.ProductId))
                {
                    return false;
                }

                AddSupplyLine(s, l);
                return true;
            });
            W<Supply, bool>("SupplyUpdate", s =>
            {
                var cur = _c.Supplies.Find(x => x.SupplyId == s.SupplyId);
                if (cur == null)
                {
                    return false;
                }

                cur.UserId = s.UserId;
                cur.Description = s.Description;
                cur.CreatedOn = Utc(s.CreatedOn);
                return true;
            });
            W<Supply, bool>("SupplyDelete", s =>
            {
                var cur = _c.Supplies.Find(x => x.SupplyId == s.SupplyId);
                if (cur == null)
                {
                    return false;
                }

                foreach (var l in _c.SupplyDetails.Where(x => x.SupplyId == cur.SupplyId))
                {
                    Move(l.ProductId, -l.Quantity);
                }

                _c.SupplyDetails.RemoveAll(x => x.SupplyId == cur.SupplyId);
                return _c.Supplies.Remove(cur);
            });
            R<SearchData, SupplyList>("SupplyListGet", d => Make<SupplyList, Supply>(_c.Supplies.Where(x => In(x.CreatedOn, d) && (d.UserId == 0 || x.UserId == d.UserId))));
            R<long, SupplyDetailList>("SupplyDetailsListGet", id => Make<SupplyDetailList, SupplyDetail>(_c.SupplyDetails.Where(x => x.SupplyId == id)));

            W<Expense, Expense>("ExpenseInsert", e =>
            {
                e.ExpenseId = (int)_c.Next(_c.Expenses, x => x.ExpenseId);
                e.CreatedOn = e.CreatedOn == DateTime.MinValue ? DateTime.UtcNow : Utc(e.CreatedOn);
                _c.Expenses.Add(e);
                return e;
            });
            W<Expense, Expense>("ExpenseUpdate", e =>
            {
                var i = _c.Expenses.FindIndex(x => x.ExpenseId == e.ExpenseId);
                if (i < 0)
                {
                    return null;
                }

                e.CreatedOn = Utc(e.CreatedOn);
                _c.Expenses[i] = e;
                return e;
            });
            W<int, bool>("ExpenseDelete", id => _c.Expenses.RemoveAll(x => x.ExpenseId == id) > 0);
            R<int, Expense>("ExpenseGet", id => _c.Expenses.Find(x => x.ExpenseId == id));
            R<SearchData, ExpenseList>("ExpensesListGet", d => Make<ExpenseList, Expense>(_c.Expenses.Where(x => In(x.CreatedOn, d) && (d.UserId == 0 || x.UserId == d.UserId))));

            #endregion

            #region Sales and print jobs

            R<long, Sale>("SaleGet", id => _c.Sales.Find(x => x.SaleId == id));
            R<Sale, Sale>("SaleGetByTable", s => OpenSaleOf(s.TableId));
            W<SaleFilter, Sale>("SaleInsert", f => Insert(f));
            // Lines join the table's open sale (or the sale named by SaleId); a new sale when
            // there is none.
            W<SaleFilter, Sale>("SaleInsertOrUpdate", f =>
            {
                var sale = f.Sale.SaleId > 0 ? _c.Sales.Find(x => x.SaleId == f.Sale.SaleId) : OpenSaleOf(f.Sale.TableId);
                return sale == null ? Insert(f) : Change(sale, f);
            });
            W<SaleFilter, Sale>("SaleUpdate", f =>
            {
                var sale = _c.Sales.Find(x => x.SaleId == f.Sale.SaleId);
                if (sale == null)
                {
                    throw new Refusal("ProblemPaparashikuar");
                }

                return Change(sale, f);
            });
            // Quantities of existing lines (matched by SaleDetailId) of an open sale.
            W<SaleFilter, Sale>("SaleDetailsUpdateQuantity", f =>
            {
                var sale = _c.Sales.Find(x => x.SaleId == f.Sale.SaleId);
                if (sale == null || !IsOpen(sale))
                {
                    throw new Refusal("ClosedSale");
                }

                var lines = (f.SaleDetailList ?? new SaleDetailList()).Where(l => LinesOf(sale.SaleId).Any(x => x.SaleDetailId == l.SaleDetailId)).ToList();
                CheckLines(sale.SaleId, lines);
                Apply(sale, lines);
                Total(sale);
                return sale;
            });
            W<long, bool>("SaleDetailDelete", id =>
            {
                var row = _c.SaleDetails.Find(x => x.SaleDetailId == id);
                var sale = row == null ? null : _c.Sales.Find(x => x.SaleId == row.SaleId);
                if (sale == null || !IsOpen(sale))
                {
                    return false;
                }

                Move(row.ProductId, row.Quantity);
                _c.SaleDetails.Remove(row);
                Total(sale);
                return true;
            });
            // Soft delete: status 255, stock back, the table freed.
            W<Sale, bool>("SaleDelete", s =>
            {
                var sale = _c.Sales.Find(x => x.SaleId == s.SaleId);
                if (sale == null)
                {
                    return false;
                }

                SetStatus(sale, SaleStatus.Fshire, s.PersonId);
                return true;
            });
            W<long, bool>("SaleRemove", id =>
            {
                var sale = _c.Sales.Find(x => x.SaleId == id);
                if (sale == null)
                {
                    return false;
                }

                if (sale.Status != SaleStatus.Fshire)
                {
                    SetStatus(sale, SaleStatus.Fshire, _s.PersonId);
                }

                _c.SaleDetails.RemoveAll(x => x.SaleId == id);
                _c.Prints.RemoveAll(x => x.SaleId == id);
                Log("SaleRemove", sale.OrderCode);
                return _c.Sales.Remove(sale);
            });
            R<SearchData, SaleList>("SaleListGet", d => Make<SaleList, Sale>(_c.Sales.Where(x => In(x.CreatedOn, d)
                && (d.UserId == 0 || x.UserId == d.UserId) && (d.Status == 0 || x.Status == d.Status) && (d.ClientId == 0 || x.ClientId == d.ClientId))));
            R<long, SaleDetailList>("SaleDetailListGet", id => Make<SaleDetailList, SaleDetail>(LinesOf(id)));
            W<Sale, Sale>("SaleUpdateStatusNew", s =>
            {
                var sale = _c.Sales.Find(x => x.SaleId == s.SaleId);
                if (sale != null)
                {
                    SetStatus(sale, s.Status, s.PersonId);
                }

                return sale;
            });
            W<Sale, bool>("SaleUpdateStatus", s =>
            {
                var sale = _c.Sales.Find(x => x.SaleId == s.SaleId);
                if (sale == null)
                {
                    return false;
                }

                SetStatus(sale, s.Status, s.PersonId);
                return true;
            });
            W<Sale, Sale>("SaleUpdateFiscalization", s =>
            {
                var sale = _c.Sales.Find(x => x.SaleId == s.SaleId);
                if (sale == null)
                {
                    return null;
                }

                sale.NSLF = s.NSLF;
                sale.NIVF = s.NIVF;
                sale.QrCode = s.QrCode;
                sale.IsFiscal = s.IsFiscal ?? true;
                return sale;
            });
            R<int, SalePrintList>("SalePrintListGetUnprinted", _ => Make<SalePrintList, SalePrint>(_c.Prints.Where(x => !x.Printed).OrderBy(x => x.SalePrintId)));
            W<SalePrint, SalePrint>("SalePrintUpdate", p =>
            {
                var cur = _c.Prints.Find(x => x.SalePrintId == p.SalePrintId);
                if (cur != null)
                {
                    cur.Printed = p.Printed;
                }

                return cur;
            });
            // Every sale with its lines, print jobs and shift closings goes; master data stays.
            W<string, bool>("CleanDB", _ =>
            {
                _c.Sales.Clear();
                _c.SaleDetails.Clear();
                _c.Prints.Clear();
                _c.Payments.Clear();
                _c.PaymentDetails.Clear();
                _c.Tables.ForEach(x => x.UserId = 0);
                Log("CleanDB", "");
                return true;
            });
            R<SearchData, List<LogRow>>("GetLogHistory", d => _c.Logs.Where(x => In(x.CreatedOn, d) && (d.UserId == 0 || x.UserId == d.UserId)).ToList());
            R<JsonElement, JsonElement>("testmodel", m => m);

            #endregion

            #region Shifts

            W<Payment, Payment>("PaymentCloseShift", p => CloseShift(p.UserId));
            R<SearchData, PaymentList>("PaymentListGetByUser", d => Make<PaymentList, Payment>(_c.Payments.Where(x => In(x.CreatedOn, d) && (d.UserId == 0 || x.UserId == d.UserId))));
            R<int, PaymentList>("PaymentListGetUnPrinted", _ => Make<PaymentList, Payment>(_c.Payments.Where(x => !x.Printed)));
            W<Payment, bool>("PaymentUpdatePrinted", p =>
            {
                var cur = _c.Payments.Find(x => x.PaymentId == p.PaymentId);
                if (cur == null)
                {
                    return false;
                }

                cur.Printed = true;
                return true;
            });
            R<long, PaymentDetailList>("PaymentDetailListGet", id => Make<PaymentDetailList, PaymentDetail>(_c.PaymentDetails.Where(x => x.PaymentId == id)));
            // Reopens the user's last closed shift.
            W<int, bool>("CancelShiftLock", userId =>
            {
                var last = _c.Payments.Where(x => x.UserId == userId).OrderBy(x => x.PaymentId).LastOrDefault();
                if (last == null)
                {
                    throw new Refusal("Nuk keni nje turn të mbyllur!");
                }

                if (_c.Sales.Any(x => x.UserId == userId && IsOpen(x)))
                {
                    throw new Refusal("Nuk mund të anuloni mbylljen e turnin sepse keni shitje të pa mbyllura!");
                }

                _c.Sales.Where(x => x.PaymentId == last.PaymentId).ToList().ForEach(x => x.PaymentId = 0);
                _c.PaymentDetails.RemoveAll(x => x.PaymentId == last.PaymentId);
                _c.Payments.Remove(last);
                Log("CancelShiftLock", UserName(userId));
                return true;
            });

            #endregion

            RegisterReports();
        }

        #region Helpers

        private static L Make<L, T>(IEnumerable<T> rows) where L : List<T>, new()
        {
            var list = new L();
            list.AddRange(rows);
            return list;
        }

        private static DateTime Utc(DateTime date)
        {
            return date.Kind == DateTimeKind.Local ? date.ToUniversalTime() : date;
        }

        private static bool In(DateTime date, SearchData d)
        {
            return date >= Utc(d.DateFrom) && date <= Utc(d.DateTo);
        }

        private static bool Same(string a, string b)
        {
            return string.Equals((a ?? "").Trim(), (b ?? "").Trim(), StringComparison.OrdinalIgnoreCase);
        }

        private static void Unique<T>(IEnumerable<T> rows, Func<T, string> name, string value, Func<T, bool> among, string message)
        {
            if (rows.Any(x => among(x) && Same(name(x), value)))
            {
                throw new Refusal(message);
            }
        }

        private Option SetOption(Option o)
        {
            var cur = _c.Options.Find(x => x.Type == o.Type);
            if (cur == null)
            {
                _c.Options.Add(cur = new Option { Type = o.Type });
            }

            cur.Value = o.Value ?? "";
            return cur;
        }

        private string Opt(int key)
        {
            return _c.Options.Find(x => (int)x.Type == key)?.Value ?? "";
        }

        private bool OptOn(int key)
        {
            return Opt(key) == "1" || Opt(key) == "true";
        }

        private static User Public(User u)
        {
            return new User { UserId = u.UserId, CompanyId = u.CompanyId, Username = u.Username, UserType = u.UserType, OperatorCode = u.OperatorCode, TCRCode = u.TCRCode, Active = u.Active, BillNo = u.BillNo };
        }

        private string UserName(int userId)
        {
            return _c.Users.Find(x => x.UserId == userId)?.Username;
        }

        private void Log(string action, string description, string ip = null, string computer = null)
        {
            var userId = _s?.PersonId ?? 0;
            _c.Logs.Add(new LogRow { LogId = _c.Next(_c.Logs, x => x.LogId), CreatedOn = DateTime.UtcNow, UserId = userId, Username = UserName(userId), Action = action, Description = description, Ip = ip, ComputerName = computer });
        }

        private IEnumerable<Product> Live()
        {
            return _c.Products.Where(x => !x.Deleted);
        }

        /// <summary>
        /// Fills the names the product list shows (category, tax) from their ids.
        /// </summary>
        private Product Fill(Product p)
        {
            p.Category = _c.Categories.Find(x => x.CategoryId == p.CategoryId)?.Name;
            p.Tvsh = _c.Tvshs.Find(x => x.TvshId == p.TvshId)?.Name;
            p.Barcode = p.Barcode ?? "";
            return p;
        }

        private void CheckProduct(Product p, Product self)
        {
            Unique(Live(), x => x.Name, p.Name, x => x != self, "Ekziston një produkt me këtë emër!");
            if (!string.IsNullOrEmpty(p.Barcode))
            {
                Unique(Live(), x => x.Barcode, p.Barcode, x => x != self, "Ekziston një produkt me këtë barkod!");
            }
        }

        /// <summary>
        /// Products for sale (only those named or with that barcode, when texts are given) at the
        /// price of the price list in force now, if it has one for them.
        /// </summary>
        private IEnumerable<Product> DiscountList(List<string> texts)
        {
            var now = DateTime.UtcNow.AddHours(_s.GMT).TimeOfDay;
            var list = _c.PriceCategories.OrderBy(x => x.Sort).FirstOrDefault(x => x.UseTimeRange && (x.StartTime <= x.EndTime ? now >= x.StartTime && now <= x.EndTime : now >= x.StartTime || now <= x.EndTime));
            foreach (var p in Live().Where(x => x.IsForSale))
            {
                if (texts != null && texts.Count > 0 && !texts.Any(t => Same(t, p.Name) || Same(t, p.Barcode)))
                {
                    continue;
                }

                var copy = Fill(p).Clone();
                var price = list == null ? null : _c.ProductPrices.Find(x => x.PriceCategoryId == list.PriceCategoryId && x.ProductId == p.ProductId);
                if (price != null)
                {
                    copy.Price = price.Price;
                }

                yield return copy;
            }
        }

        /// <summary>
        /// Changes stock by qty; a composite product moves its ingredients (rate per unit) instead.
        /// </summary>
        private void Move(int productId, decimal qty)
        {
            foreach (var pair in Expand(productId, qty))
            {
                var p = _c.Products.Find(x => x.ProductId == pair.Key);
                if (p != null)
                {
                    p.Stock += pair.Value;
                }
            }
        }

        private IEnumerable<KeyValuePair<int, decimal>> Expand(int productId, decimal qty)
        {
            var p = _c.Products.Find(x => x.ProductId == productId);
            if (p != null && p.IsComposite)
            {
                return _c.Ingredients.Where(x => x.ProductId == productId).Select(x => new KeyValuePair<int, decimal>(x.RawMaterialId, qty * x.Rate));
            }

            return new[] { new KeyValuePair<int, decimal>(productId, qty) };
        }

        private void AddSupplyLine(Supply s, SupplyDetail l)
        {
            _c.SupplyDetails.Add(new SupplyDetailRow { SupplyId = s.SupplyId, ProductId = l.ProductId, Quantity = l.Quantity, Price = l.Price, VAT = l.VAT });
            s.Amount += l.Quantity * l.Price;
            Move(l.ProductId, l.Quantity);
        }

        #endregion
    }
}
