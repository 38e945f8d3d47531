CREATE TABLE adms ("Id" serial PRIMARY KEY, title text, description text, type text, date timestamp NOT NULL);
CREATE TABLE coms ("Id" serial PRIMARY KEY, title text, text text);
CREATE TABLE users ("Id" serial PRIMARY KEY, email text, pwd text);
INSERT INTO users (email, pwd) VALUES ('admin@gmail.com', '1');
